using UnityEngine;

/// <summary>
/// Sets up かみつく: power 35, skillPar 100, ppMax 35, element ELE_BEAST, PHY_BUTSURI.
/// </summary>
public class Skill00063 : SkillBase
{
	public Skill00063()
	{
		this.className = this.GetType().Name;
		
		this.name="かみつく";
		this.power=35;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;
		
		this.ele=ELE_BEAST;
		this.phy=PHY_BUTSURI;
	}
}
