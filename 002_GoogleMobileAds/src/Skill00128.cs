/*
 * Constructor sets the inherited SkillBase fields for a power-120 PHY_BUTSURI skill whose
 * fluctMyStr of -50 hits the user.
 */
using UnityEngine;

public class Skill00128:SkillBase
{
	public Skill00128(){
		className = this.GetType().Name;
		name = "千手殴打";
		power = 120;
		skillPar = 100;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctMyStr=-50;
	}
}
