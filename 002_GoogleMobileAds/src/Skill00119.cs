/*
 * Constructor sets the inherited SkillBase fields for a power-65 ELE_WIND PHY_TOKUSYU skill with
 * fluctTargetSpd -20.
 */
using UnityEngine;

public class Skill00119:SkillBase
{
	public Skill00119(){
		className = this.GetType().Name;
		name = "エアブラスト";
		power = 65;
		skillPar = 90;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_WIND;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctTargetSpd= -20;
	}
}
