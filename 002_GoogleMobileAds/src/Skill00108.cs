/*
 * Constructor sets the inherited SkillBase fields for a power-80 PHY_BUTSURI skill with 7 starting
 * pp.
 */
using UnityEngine;

public class Skill00108:SkillBase
{
	public Skill00108(){
		className = this.GetType().Name;
		name = "鉄槌";
		power = 80;
		skillPar = 100;
		ppMax = 7;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
