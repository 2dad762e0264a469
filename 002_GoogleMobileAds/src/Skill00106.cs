/*
 * Constructor sets the inherited SkillBase fields for a power-50 PHY_BUTSURI skill with skillPar
 * 100 and 25 starting pp.
 */
using UnityEngine;

public class Skill00106:SkillBase
{
	public Skill00106(){
		className = this.GetType().Name;
		name = "トンファーキック";
		power = 50;
		skillPar = 100;
		ppMax = 25;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
