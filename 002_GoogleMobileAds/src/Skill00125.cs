/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_GROUND skill, skillPar 80,
 * with fluctPar 50 and fluctTargetDef -10.
 */
using UnityEngine;

public class Skill00125:SkillBase
{
	public Skill00125(){
		className = this.GetType().Name;
		name = "バームクーヘンアタック";
		power = 50;
		skillPar = 80;
		ppMax = 35;
		pp = ppMax;
		ele = ELE_GROUND;
		phy = PHY_BUTSURI;
		fluctPar = 50;fluctTargetDef=-10;
	}
}
