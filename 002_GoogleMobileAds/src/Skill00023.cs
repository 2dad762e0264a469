using UnityEngine;

/// <summary>
/// Sets up ブラクラ: power 75, skillPar 90, ppMax 20, element ELE_DARK, PHY_TOKUSYU.
/// </summary>
public class Skill00023 : SkillBase
{
	public Skill00023()
	{
		this.className = this.GetType().Name;
		
		this.name="ブラクラ";
		this.power=75;
		this.skillPar=90;
		
		this.ppMax=20;
		pp=ppMax;
		
		this.ele=ELE_DARK;
		this.phy=PHY_TOKUSYU;
		
	}
}
