using UnityEngine;

/// <summary>
/// Sets up 自転車アタック: power 65, skillPar 90, ppMax 25, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00053 : SkillBase
{
	public Skill00053()
	{
		this.className = this.GetType().Name;
		
		this.name="自転車アタック";
		this.power=65;
		this.skillPar=90;
		
		this.ppMax=25;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
