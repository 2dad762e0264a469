/*
 * Constructor sets the inherited SkillBase fields for a power-10 skill that sets fluctMyAve to 50.
 */
using UnityEngine;

public class Skill00067:SkillBase
{
	public Skill00067(){
		className = this.GetType().Name;
		name = "高速移動";
		power = 10;
		skillPar = 100;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctMyAve =50;
	}
}
