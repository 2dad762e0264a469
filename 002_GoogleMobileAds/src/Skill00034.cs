using UnityEngine;

/// <summary>
/// Sets up とおりますよ: power 50, skillPar 100, ppMax 20, PHY_BUTSURI, with fluctPar 100 and fluctMySpd
/// 20.
/// </summary>
public class Skill00034 : SkillBase
{
	public Skill00034()
	{
		this.className = this.GetType().Name;
		
		this.name="とおりますよ";
		this.power=50;
		this.skillPar=100;
		
		this.ppMax=20;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=100;

		this.fluctMySpd=20;
	
	}
}
