using UnityEngine;

/// <summary>
/// Sets up ぼいんっ: power 50, skillPar 100, ppMax 20, element ELE_NONE, PHY_TOKUSYU.
/// </summary>
public class Skill00028 : SkillBase
{
	public Skill00028()
	{
		this.className = this.GetType().Name;
		
		this.name="ぼいんっ";
		this.power=50;
		this.skillPar=100;
		
		this.ppMax=20;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_TOKUSYU;
		
	}
}
