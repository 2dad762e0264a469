/*
 * Constructor sets the inherited SkillBase fields for a power-105 PHY_BUTSURI skill with skillPar
 * 80 and 7 starting pp.
 */
using UnityEngine;

public class Skill00101:SkillBase
{
	public Skill00101(){
		className = this.GetType().Name;
		name = "大回転蹴り";
		power = 105;
		skillPar = 80;
		ppMax = 7;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
