/*
 * Constructor sets the inherited SkillBase fields for a power-20 PHY_BUTSURI skill that sets
 * fluctMySpd to 20.
 */
using UnityEngine;

public class Skill00144:SkillBase
{
	public Skill00144(){
		className = this.GetType().Name;
		name = "ドリフト";
		power = 20;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctMySpd = 20;
	}
}
