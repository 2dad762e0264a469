/*
 * Constructor sets the inherited SkillBase fields for a power-75 ELE_GROUND skill with fluctPar 20
 * and fluctTargetSpd -50.
 */
using UnityEngine;

public class Skill00121:SkillBase
{
	public Skill00121(){
		className = this.GetType().Name;
		name = "グラウンドパンチ";
		power = 75;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_GROUND;
		phy = PHY_BUTSURI;
		fluctPar = 20;fluctTargetSpd=-50;
	}
}
