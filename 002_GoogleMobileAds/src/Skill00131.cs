/*
 * Constructor sets the inherited SkillBase fields for a power-70 ELE_DARK skill combining
 * effectPar 50 EFFECT_TYPE_DOKU with fluctPar 50 and fluctTargetMgc -20.
 */
using UnityEngine;

public class Skill00131:SkillBase
{
	public Skill00131(){
		className = this.GetType().Name;
		name = "ミステリーボール";
		power = 70;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_TOKUSYU;
		effectPar = 50;effectType = EFFECT_TYPE_DOKU;
		fluctPar = 50;fluctTargetMgc =-20;
	}
}
