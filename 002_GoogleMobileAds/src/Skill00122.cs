/*
 * Constructor sets the inherited SkillBase fields for a power-80 ELE_LIGHT skill with fluctPar 50
 * and fluctTargetStr -20.
 */
using UnityEngine;

public class Skill00122:SkillBase
{
	public Skill00122(){
		className = this.GetType().Name;
		name = "カルシウム光線";
		power = 80;
		skillPar = 95;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_LIGHT;
		phy = PHY_TOKUSYU;
		fluctPar = 50;fluctTargetStr=-20;
	}
}
