/*
 * Constructor sets the inherited SkillBase fields for a zero-power ELE_GROUND skill that sets
 * fluctMyDef to 50.
 */
using UnityEngine;

public class Skill00078:SkillBase
{
	public Skill00078(){
		className = this.GetType().Name;
		name = "土遁・土壁";
		power = 0;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_GROUND;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctMyDef=50;
	}
}
