using UnityEngine;

/// <summary>
/// Sets up さいたま: power 65, skillPar 100, ppMax 10, element ELE_FIRE, PHY_TOKUSYU.
/// </summary>
public class Skill00032 : SkillBase
{
	public Skill00032()
	{
		this.className = this.GetType().Name;
		
		this.name="さいたま";
		this.power=65;
		this.skillPar=100;
		
		this.ppMax=10;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_TOKUSYU;
		
	}
}
