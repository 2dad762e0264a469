/*
 * Constructor sets the inherited SkillBase fields for a power-45 PHY_BUTSURI skill whose pp starts
 * at 30.
 */
using UnityEngine;

public class Skill00068:SkillBase
{
	public Skill00068(){
		className = this.GetType().Name;
		name = "ふみつけ";
		power = 45;
		skillPar = 95;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
