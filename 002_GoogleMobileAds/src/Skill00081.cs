/*
 * Constructor sets the inherited SkillBase fields for a power-70 ELE_FIRE PHY_TOKUSYU skill with
 * skillPar 100.
 */
using UnityEngine;

public class Skill00081:SkillBase
{
	public Skill00081(){
		className = this.GetType().Name;
		name = "火遁・大炎上の術";
		power = 70;
		skillPar = 100;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_FIRE;
		phy = PHY_TOKUSYU;
	}
}
