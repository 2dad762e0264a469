using UnityEngine;

/// <summary>
/// Sets up たたきつぶす: power 85, skillPar 80, ppMax 10, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00045 : SkillBase
{
	public Skill00045()
	{
		this.className = this.GetType().Name;
		
		this.name="たたきつぶす";
		this.power=85;
		this.skillPar=80;
		
		this.ppMax=10;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
