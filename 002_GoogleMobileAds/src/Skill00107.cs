/*
 * Constructor sets the inherited SkillBase fields for a power-90 ELE_WIND PHY_TOKUSYU skill with 7
 * starting pp.
 */
using UnityEngine;

public class Skill00107:SkillBase
{
	public Skill00107(){
		className = this.GetType().Name;
		name = "ハリケーン";
		power = 90;
		skillPar = 100;
		ppMax = 7;
		pp = ppMax;
		ele = ELE_WIND;
		phy = PHY_TOKUSYU;
	}
}
