/*
 * Constructor sets the inherited SkillBase fields for a power-31 ELE_DARK skill with a seven-digit
 * skillPar, fluctPar 4547 and fluctTargetSpd 5009.
 */
using UnityEngine;

public class Skill00136:SkillBase
{
	public Skill00136(){
		className = this.GetType().Name;
		name = "tanasinn";
		power = 31;
		skillPar = 6757139;
		ppMax = 29;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_TOKUSYU;
		fluctPar = 4547;fluctTargetSpd=5009;
	}
}
