/*
 * Constructor sets the inherited SkillBase fields for a power-80 ELE_DENSETSU PHY_BUTSURI skill
 * with 8 starting pp.
 */
using UnityEngine;

public class Skill00074:SkillBase
{
	public Skill00074(){
		className = this.GetType().Name;
		name = "レジェンドホーン";
		power = 80;
		skillPar = 90;
		ppMax = 8;
		pp = ppMax;
		ele = ELE_DENSETSU;
		phy = PHY_BUTSURI;
	}
}
