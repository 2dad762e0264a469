/*
 * Constructor sets the inherited SkillBase fields for a power-50 skill marked PHY_KAIHUKU and
 * SKILL_TYPE_RECOVER instead of a damage phy.
 */
using UnityEngine;

public class Skill00111:SkillBase
{
	public Skill00111(){
		className = this.GetType().Name;
		name = "かいふく";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_KAIHUKU;
		skillType = SKILL_TYPE_RECOVER;
	}
}
