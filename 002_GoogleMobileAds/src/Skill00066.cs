/*
 * Constructor sets the inherited SkillBase fields for a zero-power skill with fluctTargetStr -50
 * and full pp.
 */
using UnityEngine;

public class Skill00066:SkillBase
{
	public Skill00066(){
		className = this.GetType().Name;
		name = "ぴょこぴょこ";
		power = 0;
		skillPar = 100;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctTargetStr =-50;
	}
}
