/*
 * Constructor sets the inherited SkillBase fields for a power-75 ELE_WIND PHY_TOKUSYU skill with
 * effectPar 30 and EFFECT_TYPE_MAHI.
 */
using UnityEngine;

public class Skill00130:SkillBase
{
	public Skill00130(){
		className = this.GetType().Name;
		name = "衝撃波";
		power = 75;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_WIND;
		phy = PHY_TOKUSYU;
		effectPar = 30;effectType = EFFECT_TYPE_MAHI;
	}
}
