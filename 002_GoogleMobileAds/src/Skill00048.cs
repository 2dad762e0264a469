using UnityEngine;

/// <summary>
/// Sets up 流星: power 90, skillPar 100, ppMax 7, element ELE_WIND, PHY_BUTSURI.
/// </summary>
public class Skill00048 : SkillBase
{
	public Skill00048()
	{
		this.className = this.GetType().Name;
		
		this.name="流星";
		this.power=90;
		this.skillPar=100;
		
		this.ppMax=7;
		pp=ppMax;
		
		this.ele=ELE_WIND;
		this.phy=PHY_BUTSURI;
		
	}
}
