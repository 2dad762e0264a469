/*
 * Constructor sets the inherited SkillBase fields for a power-35 PHY_BUTSURI skill with 20
 * starting pp.
 */
using UnityEngine;

public class Skill00070:SkillBase
{
	public Skill00070(){
		className = this.GetType().Name;
		name = "鉄の弓";
		power = 35;
		skillPar = 95;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
	}
}
