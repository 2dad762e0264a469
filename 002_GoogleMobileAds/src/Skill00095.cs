/*
 * Constructor sets the inherited SkillBase fields for a power-120 ELE_ICE skill whose fluctMyMgc
 * of -80 applies to the user.
 */
using UnityEngine;

public class Skill00095:SkillBase
{
	public Skill00095(){
		className = this.GetType().Name;
		name = "ふぶき";
		power = 120;
		skillPar = 80;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_ICE;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctMyMgc=-80;
	}
}
