/*
 * Constructor sets the inherited SkillBase fields for a zero-power ELE_PLANT PHY_NONE skill with
 * effectPar 100 and EFFECT_TYPE_MAHI.
 */
using UnityEngine;

public class Skill00105:SkillBase
{
	public Skill00105(){
		className = this.GetType().Name;
		name = "しびれほうし";
		power = 0;
		skillPar = 65;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_NONE;
		effectPar = 100;effectType = EFFECT_TYPE_MAHI;
	}
}
