using UnityEngine;

/// <summary>
/// Sets up テレホタイム: power 0, ppMax 1, and fluctPar 100 with fluctMySpd 1000.
/// </summary>
public class Skill00011 : SkillBase
{
	public Skill00011()
	{
		this.className = this.GetType().Name;
		
		this.name="テレホタイム";
		this.power=0;
		this.skillPar=100;
		
		this.ppMax=1;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_NONE;
		
		this.fluctPar=100;
		this.fluctMySpd=1000;
	}
}
