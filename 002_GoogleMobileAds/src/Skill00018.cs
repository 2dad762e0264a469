using UnityEngine;

/// <summary>
/// Sets up ツンデレ: power 50, skillPar 100, ppMax 35, ELE_ICE, with fluctPar 20 and fluctTargetMdf
/// -10.
/// </summary>
public class Skill00018 : SkillBase
{
	public Skill00018()
	{
		this.className = this.GetType().Name;
		
		this.name="ツンデレ";
		this.power=50;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;

		this.ele=ELE_ICE;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=20;
		this.fluctTargetMdf=-10;
	}
}
