using UnityEngine;

/// <summary>
/// Sets up とびげり: power 55, skillPar 90, ppMax 22, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00050 : SkillBase
{
	public Skill00050()
	{
		this.className = this.GetType().Name;
		
		this.name="とびげり";
		this.power=55;
		this.skillPar=90;
		
		this.ppMax=22;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
