/*
 * Constructor sets the inherited SkillBase fields for a power-50 PHY_BUTSURI skill with skillPar
 * 100 and 20 starting pp.
 */
using UnityEngine;

public class Skill00142:SkillBase
{
	public Skill00142(){
		className = this.GetType().Name;
		name = "ドーシテの舞";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
