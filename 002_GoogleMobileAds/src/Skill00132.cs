/*
 * Constructor sets the inherited SkillBase fields for a power-100 ELE_DARK skill with fluctPar 20
 * and fluctTargetMdf -20.
 */
using UnityEngine;

public class Skill00132:SkillBase
{
	public Skill00132(){
		className = this.GetType().Name;
		name = "ダークフォース";
		power = 100;
		skillPar = 100;
		ppMax = 5;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_TOKUSYU;
		fluctPar = 20;fluctTargetMdf=-20;
	}
}
