using UnityEngine;

/// <summary>
/// Sets up セイントビーム: power 90, skillPar 100, ppMax 5, element ELE_LIGHT, PHY_TOKUSYU.
/// </summary>
public class Skill00039 : SkillBase
{
	public Skill00039()
	{
		this.className = this.GetType().Name;
		
		this.name="セイントビーム";
		this.power=90;
		this.skillPar=100;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_LIGHT;
		this.phy=PHY_TOKUSYU;
		
	}
}
