using UnityEngine;

/// <summary>
/// Sets up いかずち: power 65, skillPar 100, ppMax 15, element ELE_THUNDER, PHY_TOKUSYU.
/// </summary>
public class Skill00041 : SkillBase
{
	public Skill00041()
	{
		this.className = this.GetType().Name;
		
		this.name="いかずち";
		this.power=65;
		this.skillPar=100;
		
		this.ppMax=15;
		pp=ppMax;
		
		this.ele=ELE_THUNDER;
		this.phy=PHY_TOKUSYU;
		
	}
}
