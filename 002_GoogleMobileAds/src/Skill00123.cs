/*
 * Constructor sets the inherited SkillBase fields for a power-70 PHY_BUTSURI skill with fluctPar
 * 30 and fluctMyStr 20.
 */
using UnityEngine;

public class Skill00123:SkillBase
{
	public Skill00123(){
		className = this.GetType().Name;
		name = "ダイブ";
		power = 70;
		skillPar = 85;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 30;fluctMyStr = 20;
	}
}
