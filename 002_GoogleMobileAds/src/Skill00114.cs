/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_WIND PHY_TOKUSYU skill with
 * 20 starting pp.
 */
using UnityEngine;

public class Skill00114:SkillBase
{
	public Skill00114(){
		className = this.GetType().Name;
		name = "ウィンド";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_WIND;
		phy = PHY_TOKUSYU;
	}
}
