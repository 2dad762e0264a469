/*
 * Constructor sets the inherited SkillBase fields for a power-50 ELE_ICE PHY_TOKUSYU skill with
 * fluctTargetMgc -20.
 */
using UnityEngine;

public class Skill00094:SkillBase
{
	public Skill00094(){
		className = this.GetType().Name;
		name = "ダイアモンドダスト";
		power = 50;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_ICE;
		phy = PHY_TOKUSYU;
		fluctPar = 100;fluctTargetMgc=-20;
	}
}
