/*
 * Constructor sets the inherited SkillBase fields for a power-80 ELE_PLANT skill that sets
 * fluctTargetStr to a positive 50.
 */
using UnityEngine;

public class Skill00098:SkillBase
{
	public Skill00098(){
		className = this.GetType().Name;
		name = "バナナビーム";
		power = 80;
		skillPar = 90;
		ppMax = 8;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctTargetStr=50;
	}
}
