/*
 * Constructor sets the inherited SkillBase fields for a power-40 PHY_BUTSURI skill that sets
 * fluctTargetDef to -40.
 */
using UnityEngine;

public class Skill00100:SkillBase
{
	public Skill00100(){
		className = this.GetType().Name;
		name = "やらない夫キック";
		power = 40;
		skillPar = 95;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctTargetDef=-40;
	}
}
