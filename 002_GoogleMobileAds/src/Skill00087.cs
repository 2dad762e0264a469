/*
 * Constructor sets the inherited SkillBase fields for a power-120 PHY_BUTSURI skill with skillPar
 * 65 and 5 starting pp.
 */
using UnityEngine;

public class Skill00087:SkillBase
{
	public Skill00087(){
		className = this.GetType().Name;
		name = "メガトンパンチ";
		power = 120;
		skillPar = 65;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
