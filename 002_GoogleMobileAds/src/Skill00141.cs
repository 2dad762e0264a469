/*
 * Constructor sets the inherited SkillBase fields for a power-100 ELE_THUNDER skill whose pp
 * starts at its ppMax of 1.
 */
using UnityEngine;

public class Skill00141:SkillBase
{
	public Skill00141(){
		className = this.GetType().Name;
		name = "パソコンアタック";
		power = 100;
		skillPar = 100;
		ppMax = 1;
		pp = ppMax;
		ele = ELE_THUNDER;
		phy = PHY_BUTSURI;
	}
}
