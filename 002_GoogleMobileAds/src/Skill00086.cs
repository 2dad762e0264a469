/*
 * Constructor sets the inherited SkillBase fields for a power-25 PHY_BUTSURI skill with
 * fluctTargetDef -20 at fluctPar 100.
 */
using UnityEngine;

public class Skill00086:SkillBase
{
	public Skill00086(){
		className = this.GetType().Name;
		name = "ジャブ";
		power = 25;
		skillPar = 100;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctTargetDef=-20;
	}
}
