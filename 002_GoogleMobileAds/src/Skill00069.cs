/*
 * Constructor sets the inherited SkillBase fields for a power-70 PHY_BUTSURI skill, skillPar 90,
 * starting pp 10.
 */
using UnityEngine;

public class Skill00069:SkillBase
{
	public Skill00069(){
		className = this.GetType().Name;
		name = "ウマ蹴り";
		power = 70;
		skillPar = 90;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
