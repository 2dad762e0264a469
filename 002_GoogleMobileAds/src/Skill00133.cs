/*
 * Constructor sets the inherited SkillBase fields for a power-100 ELE_DARK PHY_TOKUSYU skill with
 * effectPar 30 and EFFECT_TYPE_MAHI.
 */
using UnityEngine;

public class Skill00133:SkillBase
{
	public Skill00133(){
		className = this.GetType().Name;
		name = "サンダーボルト";
		power = 100;
		skillPar = 100;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_TOKUSYU;
		effectPar = 30;effectType = EFFECT_TYPE_MAHI;
	}
}
