/*
 * Constructor sets the inherited SkillBase fields for a power-30 PHY_BUTSURI skill with effectPar
 * 30 and EFFECT_TYPE_MAHI.
 */
using UnityEngine;

public class Skill00088:SkillBase
{
	public Skill00088(){
		className = this.GetType().Name;
		name = "はさむ";
		power = 30;
		skillPar = 100;
		ppMax = 35;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		effectPar = 30;effectType = EFFECT_TYPE_MAHI;
	}
}
