/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_FIRE PHY_TOKUSYU skill with
 * 20 starting pp.
 */
using UnityEngine;

public class Skill00112:SkillBase
{
	public Skill00112(){
		className = this.GetType().Name;
		name = "ファイア";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_FIRE;
		phy = PHY_TOKUSYU;
	}
}
