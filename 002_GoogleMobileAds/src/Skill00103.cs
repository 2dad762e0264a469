/*
 * Constructor sets the inherited SkillBase fields for a power-65 ELE_PLANT PHY_TOKUSYU skill with
 * skillPar 80.
 */
using UnityEngine;

public class Skill00103:SkillBase
{
	public Skill00103(){
		className = this.GetType().Name;
		name = "マッシュバースト";
		power = 65;
		skillPar = 80;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_TOKUSYU;
	}
}
