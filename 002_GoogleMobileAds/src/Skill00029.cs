using UnityEngine;

/// <summary>
/// Sets up 3ゲット: power 333, skillPar 33, ppMax 3, element ELE_THUNDER, PHY_TOKUSYU.
/// </summary>
public class Skill00029 : SkillBase
{
	public Skill00029()
	{
		this.className = this.GetType().Name;
		
		this.name="3ゲット";
		this.power=333;
		this.skillPar=33;
		
		this.ppMax=3;
		pp=ppMax;
		
		this.ele=ELE_THUNDER;
		this.phy=PHY_TOKUSYU;
		
	}
}
