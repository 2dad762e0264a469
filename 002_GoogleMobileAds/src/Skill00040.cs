using UnityEngine;

/// <summary>
/// Sets up わっしょい: power 40, skillPar 100, ppMax 35, PHY_BUTSURI, with fluctPar 100 and fluctMyStr
/// 20.
/// </summary>
public class Skill00040 : SkillBase
{
	public Skill00040()
	{
		this.className = this.GetType().Name;
		
		this.name="わっしょい";
		this.power=40;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=100;

		this.fluctMyStr=20;
	
	}
}
