/*
 * Constructor sets the inherited SkillBase fields for a zero-power PHY_NONE skill that sets
 * fluctMyDef to 50.
 */
using UnityEngine;

public class Skill00091:SkillBase
{
	public Skill00091(){
		className = this.GetType().Name;
		name = "まもりのたいせい";
		power = 0;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_NONE;
		fluctPar = 100;fluctMyDef=50;
	}
}
