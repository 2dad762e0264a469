/*
 * Constructor sets the inherited SkillBase fields for a power-79 ELE_DARK PHY_BUTSURI skill with
 * effectPar 239 and EFFECT_TYPE_KISEI.
 */
using UnityEngine;

public class Skill00137:SkillBase
{
	public Skill00137(){
		className = this.GetType().Name;
		name = "tanasinn";
		power = 79;
		skillPar = 97;
		ppMax = 11;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_BUTSURI;
		effectPar = 239;effectType = EFFECT_TYPE_KISEI;
	}
}
