/*
 * Constructor sets the inherited SkillBase fields for a power-30 ELE_PLANT skill with effectPar 50
 * and EFFECT_TYPE_KISEI.
 */
using UnityEngine;

public class Skill00109:SkillBase
{
	public Skill00109(){
		className = this.GetType().Name;
		name = "ハゲマシンガン";
		power = 30;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_BUTSURI;
		effectPar = 50;effectType = EFFECT_TYPE_KISEI;
	}
}
