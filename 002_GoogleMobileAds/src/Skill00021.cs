using UnityEngine;

/// <summary>
/// Sets up かそく: power 0, skillPar 100, ppMax 5, PHY_NONE, with fluctPar 100 and fluctMySpd 100.
/// </summary>
public class Skill00021 : SkillBase
{
	public Skill00021()
	{
		this.className = this.GetType().Name;
		
		this.name="かそく";
		this.power=0;
		this.skillPar=100;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_NONE;
		
		this.fluctPar=100;
		this.fluctMySpd=100;
	}
}
