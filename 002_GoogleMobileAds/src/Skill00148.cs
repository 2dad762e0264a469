/*
 * Constructor sets the inherited SkillBase fields for a power-70 PHY_BUTSURI skill with skillPar
 * 90 and 15 starting pp.
 */
using UnityEngine;

public class Skill00148:SkillBase
{
	public Skill00148(){
		className = this.GetType().Name;
		name = "くいちぎる";
		power = 70;
		skillPar = 90;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
