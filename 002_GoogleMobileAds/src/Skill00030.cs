using UnityEngine;

/// <summary>
/// Sets up おことわり: power 55, skillPar 95, ppMax 16, element ELE_NONE, PHY_TOKUSYU.
/// </summary>
public class Skill00030 : SkillBase
{
	public Skill00030()
	{
		this.className = this.GetType().Name;
		
		this.name="おことわり";
		this.power=55;
		this.skillPar=95;
		
		this.ppMax=16;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_TOKUSYU;
		
	}
}
