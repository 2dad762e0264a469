using UnityEngine;

/// <summary>
/// Sets up オワタ砲: power 50, skillPar 80, ppMax 30, element ELE_NONE, PHY_TOKUSYU.
/// </summary>
public class Skill00057 : SkillBase
{
	public Skill00057()
	{
		this.className = this.GetType().Name;
		
		this.name="オワタ砲";
		this.power=50;
		this.skillPar=80;
		
		this.ppMax=30;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_TOKUSYU;
		
	}
}
