/*
 * Constructor sets the inherited SkillBase fields for a zero-power PHY_NONE skill, skillPar 10,
 * with effectPar 100 and EFFECT_TYPE_SEKIKA.
 */
using UnityEngine;

public class Skill00145:SkillBase
{
	public Skill00145(){
		className = this.GetType().Name;
		name = "石化にらみ";
		power = 0;
		skillPar = 10;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_NONE;
		effectPar = 100;effectType = EFFECT_TYPE_SEKIKA;
	}
}
