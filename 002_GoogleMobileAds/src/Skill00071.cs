/*
 * Constructor sets the inherited SkillBase fields for a power-55 PHY_BUTSURI skill with skillPar
 * 85.
 */
using UnityEngine;

public class Skill00071:SkillBase
{
	public Skill00071(){
		className = this.GetType().Name;
		name = "鋼の弓";
		power = 55;
		skillPar = 85;
		ppMax = 15;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
