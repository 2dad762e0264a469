/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_THUNDER PHY_TOKUSYU skill
 * with 20 starting pp.
 */
using UnityEngine;

public class Skill00113:SkillBase
{
	public Skill00113(){
		className = this.GetType().Name;
		name = "サンダー";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_THUNDER;
		phy = PHY_TOKUSYU;
	}
}
