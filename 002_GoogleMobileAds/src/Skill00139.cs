/*
 * Constructor sets the inherited SkillBase fields for a power-60 PHY_BUTSURI skill with skillPar
 * 80 and 15 starting pp.
 */
using UnityEngine;

public class Skill00139:SkillBase
{
	public Skill00139(){
		className = this.GetType().Name;
		name = "本のかど";
		power = 60;
		skillPar = 80;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
