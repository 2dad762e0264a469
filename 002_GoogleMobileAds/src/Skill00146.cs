/*
 * Constructor sets the inherited SkillBase fields for a power-30 PHY_BUTSURI skill with
 * fluctTargetSpd -10 at fluctPar 100.
 */
using UnityEngine;

public class Skill00146:SkillBase
{
	public Skill00146(){
		className = this.GetType().Name;
		name = "まきつく";
		power = 30;
		skillPar = 100;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctTargetSpd=-10;
	}
}
