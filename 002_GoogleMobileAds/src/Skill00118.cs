/*
 * Constructor sets the inherited SkillBase fields for a power-45 ELE_BEAST skill with fluctPar 50
 * and fluctTargetDef -10.
 */
using UnityEngine;

public class Skill00118:SkillBase
{
	public Skill00118(){
		className = this.GetType().Name;
		name = "くちばし";
		power = 45;
		skillPar = 100;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_BEAST;
		phy = PHY_BUTSURI;
		fluctPar = 50;fluctTargetDef=-10;
	}
}
