/*
 * Constructor sets the inherited SkillBase fields for a power-40 PHY_BUTSURI skill with
 * fluctTargetStr -20 at fluctPar 100.
 */
using UnityEngine;

public class Skill00138:SkillBase
{
	public Skill00138(){
		className = this.GetType().Name;
		name = "ワロス";
		power = 40;
		skillPar = 100;
		ppMax = 25;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctTargetStr =-20;
	}
}
