/*
 * Constructor sets the inherited SkillBase fields for a power-30 PHY_BUTSURI skill that sets
 * fluctMyDef to 30.
 */
using UnityEngine;

public class Skill00124:SkillBase
{
	public Skill00124(){
		className = this.GetType().Name;
		name = "五点着地";
		power = 30;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctMyDef=30;
	}
}
