using UnityEngine;

/// <summary>
/// Sets up ブリザード: power 90, skillPar 100, ppMax 10, element ELE_ICE, PHY_TOKUSYU.
/// </summary>
public class Skill00044 : SkillBase
{
	public Skill00044()
	{
		this.className = this.GetType().Name;
		
		this.name="ブリザード";
		this.power=90;
		this.skillPar=100;
		
		this.ppMax=10;
		pp=ppMax;
		
		this.ele=ELE_ICE;
		this.phy=PHY_TOKUSYU;
		
	}
}
