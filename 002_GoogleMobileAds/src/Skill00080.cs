/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_PLANT skill with effectPar
 * 100 and EFFECT_TYPE_KISEI.
 */
using UnityEngine;

public class Skill00080:SkillBase
{
	public Skill00080(){
		className = this.GetType().Name;
		name = "木遁・寄生木";
		power = 50;
		skillPar = 70;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_BUTSURI;
		effectPar = 100;effectType = EFFECT_TYPE_KISEI;
	}
}
