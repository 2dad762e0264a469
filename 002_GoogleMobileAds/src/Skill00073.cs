/*
 * Constructor sets the inherited SkillBase fields for a power-65 ELE_LIGHT PHY_BUTSURI skill with
 * 17 starting pp.
 */
using UnityEngine;

public class Skill00073:SkillBase
{
	public Skill00073(){
		className = this.GetType().Name;
		name = "シルバーホーン";
		power = 65;
		skillPar = 90;
		ppMax = 17;
		pp = ppMax;
		ele = ELE_LIGHT;
		phy = PHY_BUTSURI;
	}
}
