using UnityEngine;

/// <summary>
/// Sets up はどうほう: power 110, skillPar 80, ppMax 3, element ELE_LIGHT, PHY_TOKUSYU.
/// </summary>
public class Skill00035 : SkillBase
{
	public Skill00035()
	{
		this.className = this.GetType().Name;
		
		this.name="はどうほう";
		this.power=110;
		this.skillPar=80;
		
		this.ppMax=3;
		pp=ppMax;
		
		this.ele=ELE_LIGHT;
		this.phy=PHY_TOKUSYU;
		
	}
}
