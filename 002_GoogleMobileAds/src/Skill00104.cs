/*
 * Constructor sets the inherited SkillBase fields for a zero-power ELE_PLANT PHY_NONE skill with
 * effectPar 100 and EFFECT_TYPE_DOKU.
 */
using UnityEngine;

public class Skill00104:SkillBase
{
	public Skill00104(){
		className = this.GetType().Name;
		name = "どくほうし";
		power = 0;
		skillPar = 65;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_NONE;
		effectPar = 100;effectType = EFFECT_TYPE_DOKU;
	}
}
