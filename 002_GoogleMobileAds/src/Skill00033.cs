using UnityEngine;

/// <summary>
/// Sets up あったか: power 50, skillPar 100, ppMax 23, element ELE_FIRE, PHY_TOKUSYU.
/// </summary>
public class Skill00033 : SkillBase
{
	public Skill00033()
	{
		this.className = this.GetType().Name;
		
		this.name="あったか";
		this.power=50;
		this.skillPar=100;
		
		this.ppMax=23;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_TOKUSYU;
		
	}
}
