using UnityEngine;

/// <summary>
/// Sets up とっしん: power 60, skillPar 80, ppMax 25, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00064 : SkillBase
{
	public Skill00064()
	{
		this.className = this.GetType().Name;
		
		this.name="とっしん";
		this.power=60;
		this.skillPar=80;
		
		this.ppMax=25;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
	}
}
