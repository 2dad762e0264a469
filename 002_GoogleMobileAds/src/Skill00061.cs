using UnityEngine;

/// <summary>
/// Sets up ひきこもる: power 0, ppMax 27, ELE_DARK, with fluctPar 100, fluctTargetHit -10 and fluctMyAve
/// 10.
/// </summary>
public class Skill00061 : SkillBase
{
	public Skill00061()
	{
		this.className = this.GetType().Name;
		
		this.name="ひきこもる";
		this.power=0;
		this.skillPar=100;
		
		this.ppMax=27;
		pp=ppMax;
		
		this.ele=ELE_DARK;
		this.phy=PHY_TOKUSYU;
		
		this.fluctPar=100;
		this.fluctTargetHit=-10;
		this.fluctMyAve=10;
	}
}
