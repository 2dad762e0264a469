/*
 * Constructor sets the inherited SkillBase fields for a power-60 ELE_FIRE PHY_TOKUSYU skill with
 * 21 starting pp.
 */
using UnityEngine;

public class Skill00149:SkillBase
{
	public Skill00149(){
		className = this.GetType().Name;
		name = "マタンキ";
		power = 60;
		skillPar = 100;
		ppMax = 21;
		pp = ppMax;
		ele = ELE_FIRE;
		phy = PHY_TOKUSYU;
	}
}
