/*
 * Constructor sets the inherited SkillBase fields for a zero-power PHY_NONE skill that sets
 * fluctMyStr to 30.
 */
using UnityEngine;

public class Skill00140:SkillBase
{
	public Skill00140(){
		className = this.GetType().Name;
		name = "おどる";
		power = 0;
		skillPar = 100;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_NONE;
		fluctPar = 100;fluctMyStr=30;
	}
}
