using UnityEngine;

/// <summary>
/// Sets up みずでっぽう: power 40, skillPar 100, ppMax 35, element ELE_WATER, PHY_TOKUSYU.
/// </summary>
public class Skill00047 : SkillBase
{
	public Skill00047()
	{
		this.className = this.GetType().Name;
		
		this.name="みずでっぽう";
		this.power=40;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;
		
		this.ele=ELE_WATER;
		this.phy=PHY_TOKUSYU;
		
	}
}
