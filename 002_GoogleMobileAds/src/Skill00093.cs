/*
 * Constructor sets the inherited SkillBase fields for a power-80 PHY_BUTSURI skill that sets
 * fluctTargetMgc to a positive 200.
 */
using UnityEngine;

public class Skill00093:SkillBase
{
	public Skill00093(){
		className = this.GetType().Name;
		name = "プレゼント";
		power = 80;
		skillPar = 100;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctTargetMgc=200;
	}
}
