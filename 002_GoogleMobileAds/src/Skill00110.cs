/*
 * Constructor sets the inherited SkillBase fields for a power-70 PHY_BUTSURI skill with skillPar
 * 90 and 10 starting pp.
 */
using UnityEngine;

public class Skill00110:SkillBase
{
	public Skill00110(){
		className = this.GetType().Name;
		name = "トンファー百裂脚";
		power = 70;
		skillPar = 90;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
