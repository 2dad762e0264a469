/*
 * Constructor sets the inherited SkillBase fields for a zero-power PHY_NONE skill with
 * fluctTargetStr -50 and fluctMyMdf 50.
 */
using UnityEngine;

public class Skill00089:SkillBase
{
	public Skill00089(){
		className = this.GetType().Name;
		name = "無関心";
		power = 0;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_NONE;
		fluctPar = 100;fluctTargetStr =-50;fluctMyMdf=50;
	}
}
