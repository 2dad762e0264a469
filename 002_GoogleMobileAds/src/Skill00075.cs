/*
 * Constructor sets the inherited SkillBase fields for a power-65 ELE_LIGHT PHY_BUTSURI skill with
 * skillPar 100.
 */
using UnityEngine;

public class Skill00075:SkillBase
{
	public Skill00075(){
		className = this.GetType().Name;
		name = "月光剣";
		power = 65;
		skillPar = 100;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_LIGHT;
		phy = PHY_BUTSURI;
	}
}
