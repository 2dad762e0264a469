using UnityEngine;

/// <summary>
/// Sets up ファイアーウォール: power 90, skillPar 100, ppMax 10, element ELE_FIRE, PHY_TOKUSYU.
/// </summary>
public class Skill00043 : SkillBase
{
	public Skill00043()
	{
		this.className = this.GetType().Name;
		
		this.name="ファイアーウォール";
		this.power=90;
		this.skillPar=100;
		
		this.ppMax=10;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_TOKUSYU;
		
	}
}
