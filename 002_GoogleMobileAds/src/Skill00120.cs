/*
 * Constructor sets the inherited SkillBase fields for a power-65 ELE_GROUND PHY_TOKUSYU skill that
 * sets fluctTargetHit to -10.
 */
using UnityEngine;

public class Skill00120:SkillBase
{
	public Skill00120(){
		className = this.GetType().Name;
		name = "マッドショット";
		power = 65;
		skillPar = 100;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_GROUND;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctTargetHit= -10;
	}
}
