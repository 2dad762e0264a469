/*
 * Constructor sets the inherited SkillBase fields for a power-40 PHY_BUTSURI skill that sets
 * fluctMyStr to 40.
 */
using UnityEngine;

public class Skill00099:SkillBase
{
	public Skill00099(){
		className = this.GetType().Name;
		name = "やる夫パンチ";
		power = 40;
		skillPar = 95;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		fluctPar = 100;fluctMyStr = 40;
	}
}
