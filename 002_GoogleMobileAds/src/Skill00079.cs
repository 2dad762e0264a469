/*
 * Constructor sets the inherited SkillBase fields for a power-30 ELE_DARK skill with fluctPar 50
 * and fluctTargetMdf -30.
 */
using UnityEngine;

public class Skill00079:SkillBase
{
	public Skill00079(){
		className = this.GetType().Name;
		name = "手裏剣";
		power = 30;
		skillPar = 95;
		ppMax = 33;
		pp = ppMax;
		ele = ELE_DARK;
		phy = PHY_BUTSURI;
		fluctPar = 50;fluctTargetMdf =-30;
	}
}
