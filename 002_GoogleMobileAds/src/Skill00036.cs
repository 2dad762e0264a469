using UnityEngine;

/// <summary>
/// Sets up モナーキャノン: power 70, skillPar 90, ppMax 16, element ELE_LIGHT, PHY_TOKUSYU.
/// </summary>
public class Skill00036 : SkillBase
{
	public Skill00036()
	{
		this.className = this.GetType().Name;
		
		this.name="モナーキャノン";
		this.power=70;
		this.skillPar=90;
		
		this.ppMax=16;
		pp=ppMax;
		
		this.ele=ELE_LIGHT;
		this.phy=PHY_TOKUSYU;
		
	}
}
