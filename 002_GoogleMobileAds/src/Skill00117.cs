/*
 * Constructor sets the inherited SkillBase fields for a zero-power PHY_NONE skill, skillPar 60,
 * with fluctTargetStr -50.
 */
using UnityEngine;

public class Skill00117:SkillBase
{
	public Skill00117(){
		className = this.GetType().Name;
		name = "バーカ";
		power = 0;
		skillPar = 60;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_NONE;
		fluctPar = 100;fluctTargetStr=-50;
	}
}
