using UnityEngine;

/// <summary>
/// Sets up きりさく: power 70, skillPar 90, ppMax 12, element ELE_BEAST, PHY_BUTSURI.
/// </summary>
public class Skill00012 : SkillBase
{
	public Skill00012()
	{
		this.className = this.GetType().Name;
		
		this.name="きりさく";
		this.power=70;
		this.skillPar=90;
		
		this.ppMax=12;
		pp=ppMax;
		
		this.ele=ELE_BEAST;
		this.phy=PHY_BUTSURI;
	}
}
