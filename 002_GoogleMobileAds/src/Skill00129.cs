/*
 * Constructor sets the inherited SkillBase fields for a power-120 ELE_LIGHT skill whose fluctMyMgc
 * of -50 hits the user.
 */
using UnityEngine;

public class Skill00129:SkillBase
{
	public Skill00129(){
		className = this.GetType().Name;
		name = "千眼光線";
		power = 120;
		skillPar = 100;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_LIGHT;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctMyMgc=-50;
	}
}
