/*
 * Constructor sets the inherited SkillBase fields for a power-75 ELE_THUNDER PHY_BUTSURI skill
 * with skillPar 95.
 */
using UnityEngine;

public class Skill00082:SkillBase
{
	public Skill00082(){
		className = this.GetType().Name;
		name = "雷遁・イオナ斬";
		power = 75;
		skillPar = 95;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_THUNDER;
		phy = PHY_BUTSURI;
	}
}
