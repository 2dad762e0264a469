/*
 * Constructor sets the inherited SkillBase fields for an ELE_DARK skill with a seven-digit power,
 * fluctPar 571 and five large negative fluctTarget values.
 */
using UnityEngine;

public class Skill00135:SkillBase
{
	public Skill00135(){
		className = this.GetType().Name;
		name = "tanasinn";
		power = 8487191;
		skillPar = 7;
		ppMax = 7;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_TOKUSYU;
		fluctPar = 571;fluctTargetStr=-1335557;fluctTargetDef=-7487923;fluctTargetSpd=-5087969;fluctTargetMgc=-9973207;fluctTargetMdf=-2184067;
	}
}
