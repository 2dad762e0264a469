using UnityEngine;

/// <summary>
/// Sets up 日射: power 45, skillPar 100, ppMax 25, element ELE_FIRE, PHY_TOKUSYU.
/// </summary>
public class Skill00031 : SkillBase
{
	public Skill00031()
	{
		this.className = this.GetType().Name;
		
		this.name="日射";
		this.power=45;
		this.skillPar=100;
		
		this.ppMax=25;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_TOKUSYU;
		
	}
}
