using UnityEngine;

/// <summary>
/// Sets up 円周率の呪文: power 75, skillPar 90, ppMax 31, element ELE_DARK, PHY_TOKUSYU.
/// </summary>
public class Skill00037 : SkillBase
{
	public Skill00037()
	{
		this.className = this.GetType().Name;
		
		this.name="円周率の呪文";
		this.power=75;
		this.skillPar=90;
		
		this.ppMax=31;
		pp=ppMax;
		
		this.ele=ELE_DARK;
		this.phy=PHY_TOKUSYU;
		
	}
}
