using UnityEngine;

/// <summary>
/// Sets up ほのおのまい: power 65, skillPar 90, ppMax 15, element ELE_FIRE, PHY_TOKUSYU.
/// </summary>
public class Skill00015 : SkillBase
{
	public Skill00015()
	{
		this.className = this.GetType().Name;
		
		this.name="ほのおのまい";
		this.power=65;
		this.skillPar=90;
		
		this.ppMax=15;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_TOKUSYU;
	}
}
