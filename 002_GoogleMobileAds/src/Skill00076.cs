/*
 * Constructor sets the inherited SkillBase fields for a power-20 ELE_WATER PHY_TOKUSYU skill with
 * 40 starting pp.
 */
using UnityEngine;

public class Skill00076:SkillBase
{
	public Skill00076(){
		className = this.GetType().Name;
		name = "水遁・水鉄砲";
		power = 20;
		skillPar = 100;
		ppMax = 40;
		pp = ppMax;
		ele = ELE_WATER;
		phy = PHY_TOKUSYU;
	}
}
