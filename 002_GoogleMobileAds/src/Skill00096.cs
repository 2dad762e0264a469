/*
 * Constructor sets the inherited SkillBase fields for a power-40 ELE_THUNDER PHY_TOKUSYU skill
 * with 35 starting pp.
 */
using UnityEngine;

public class Skill00096:SkillBase
{
	public Skill00096(){
		className = this.GetType().Name;
		name = "でんげき";
		power = 40;
		skillPar = 100;
		ppMax = 35;
		pp = ppMax;
		ele = ELE_THUNDER;
		phy = PHY_TOKUSYU;
	}
}
