/*
 * Constructor sets the inherited SkillBase fields for a power-80 ELE_WIND PHY_TOKUSYU skill with
 * skillPar 65.
 */
using UnityEngine;

public class Skill00077:SkillBase
{
	public Skill00077(){
		className = this.GetType().Name;
		name = "風遁・空圧弾";
		power = 80;
		skillPar = 65;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_WIND;
		phy = PHY_TOKUSYU;
	}
}
