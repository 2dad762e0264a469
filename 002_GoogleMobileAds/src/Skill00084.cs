/*
 * Constructor sets the inherited SkillBase fields for a power-40 PHY_TOKUSYU skill that raises
 * fluctMyMdf by 20 and lowers fluctTargetMdf by 20.
 */
using UnityEngine;

public class Skill00084:SkillBase
{
	public Skill00084(){
		className = this.GetType().Name;
		name = "うそです";
		power = 40;
		skillPar = 95;
		ppMax = 35;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctMyMdf=20;fluctTargetMdf = -20;
	}
}
