/*
 * Constructor sets the inherited SkillBase fields for a power-60 PHY_BUTSURI skill with skillPar
 * 100 and 20 starting pp.
 */
using UnityEngine;

public class Skill00143:SkillBase
{
	public Skill00143(){
		className = this.GetType().Name;
		name = "バックアタック";
		power = 60;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
