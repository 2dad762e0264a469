/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_ICE PHY_TOKUSYU skill with 20
 * starting pp.
 */
using UnityEngine;

public class Skill00115:SkillBase
{
	public Skill00115(){
		className = this.GetType().Name;
		name = "ブリザー";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_ICE;
		phy = PHY_TOKUSYU;
	}
}
