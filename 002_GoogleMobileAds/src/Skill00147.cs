/*
 * Constructor sets the inherited SkillBase fields for a power-15 PHY_BUTSURI skill with
 * fluctTargetStr -30 at fluctPar 100.
 */
using UnityEngine;

public class Skill00147:SkillBase
{
	public Skill00147(){
		className = this.GetType().Name;
		name = "あまがみ";
		power = 15;
		skillPar = 100;
		ppMax = 25;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctTargetStr = -30;
	}
}
