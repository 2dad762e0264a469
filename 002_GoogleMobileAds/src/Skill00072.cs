/*
 * Constructor sets the inherited SkillBase fields for a power-75 ELE_LIGHT PHY_BUTSURI skill with
 * 10 starting pp.
 */
using UnityEngine;

public class Skill00072:SkillBase
{
	public Skill00072(){
		className = this.GetType().Name;
		name = "銀の弓";
		power = 75;
		skillPar = 90;
		ppMax = 10;
		pp = ppMax;
		ele = ELE_LIGHT;
		phy = PHY_BUTSURI;
	}
}
