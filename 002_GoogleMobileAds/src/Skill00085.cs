/*
 * Constructor sets the inherited SkillBase fields for a power-60 PHY_BUTSURI skill with skillPar
 * 100 and 15 starting pp.
 */
using UnityEngine;

public class Skill00085:SkillBase
{
	public Skill00085(){
		className = this.GetType().Name;
		name = "ダブルパンチ";
		power = 60;
		skillPar = 100;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
