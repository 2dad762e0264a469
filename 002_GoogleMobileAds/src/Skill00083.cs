/*
 * Constructor sets the inherited SkillBase fields for a power-80 ELE_FIRE PHY_BUTSURI skill with
 * skillPar 90.
 */
using UnityEngine;

public class Skill00083:SkillBase
{
	public Skill00083(){
		className = this.GetType().Name;
		name = "ばくはつ";
		power = 80;
		skillPar = 90;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_FIRE;
		phy = PHY_BUTSURI;
	}
}
