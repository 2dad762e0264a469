/*
 * Constructor sets the inherited SkillBase fields for a power-60 ELE_WIND PHY_BUTSURI skill with
 * skillPar 90.
 */
using UnityEngine;

public class Skill00102:SkillBase
{
	public Skill00102(){
		className = this.GetType().Name;
		name = "トルネードアタック";
		power = 60;
		skillPar = 90;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_WIND;
		phy = PHY_BUTSURI;
	}
}
