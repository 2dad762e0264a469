/*
 * Constructor sets the inherited SkillBase fields for a power-40 PHY_BUTSURI skill with skillPar
 * 95 and 35 starting pp.
 */
using UnityEngine;

public class Skill00090:SkillBase
{
	public Skill00090(){
		className = this.GetType().Name;
		name = "タックル";
		power = 40;
		skillPar = 95;
		ppMax = 35;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
