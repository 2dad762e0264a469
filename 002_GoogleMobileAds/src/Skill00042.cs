using UnityEngine;

/// <summary>
/// Sets up ライトニング: power 50, skillPar 100, ppMax 20, element ELE_LIGHT, PHY_TOKUSYU.
/// </summary>
public class Skill00042 : SkillBase
{
	public Skill00042()
	{
		this.className = this.GetType().Name;
		
		this.name="ライトニング";
		this.power=50;
		this.skillPar=100;
		
		this.ppMax=20;
		pp=ppMax;
		
		this.ele=ELE_LIGHT;
		this.phy=PHY_TOKUSYU;
		
	}
}
