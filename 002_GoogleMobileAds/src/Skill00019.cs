using UnityEngine;

/// <summary>
/// Sets up わたしです: power 30, skillPar 100, ppMax 25, ELE_NONE, with fluctPar 20 and fluctTargetMgc
/// -10.
/// </summary>
public class Skill00019 : SkillBase
{
	public Skill00019()
	{
		this.className = this.GetType().Name;
		
		this.name="わたしです";
		this.power=30;
		this.skillPar=100;
		
		this.ppMax=25;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=20;
		this.fluctTargetMgc=-10;
	}
}
