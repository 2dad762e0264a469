using UnityEngine;

/// <summary>
/// Sets up かじる: power 30, skillPar 100, ppMax 35, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00065 : SkillBase
{
	public Skill00065()
	{
		this.className = this.GetType().Name;
		
		this.name="かじる";
		this.power=30;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
	}
}
