/*
 * Constructor sets the inherited SkillBase fields for an ELE_DARK PHY_BUTSURI skill with power 17
 * and a seven-digit skillPar.
 */
using UnityEngine;

public class Skill00134:SkillBase
{
	public Skill00134(){
		className = this.GetType().Name;
		name = "tanasinn";
		power = 17;
		skillPar = 7379287;
		ppMax = 23;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_BUTSURI;
	}
}
