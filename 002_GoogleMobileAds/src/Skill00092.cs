/*
 * Constructor sets the inherited SkillBase fields for a power-30 PHY_TOKUSYU skill with fluctPar
 * 50 and fluctTargetSpd -50.
 */
using UnityEngine;

public class Skill00092:SkillBase
{
	public Skill00092(){
		className = this.GetType().Name;
		name = "あわ";
		power = 30;
		skillPar = 100;
		ppMax = 35;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_TOKUSYU;
		fluctPar = 50;fluctTargetSpd=-50;
	}
}
