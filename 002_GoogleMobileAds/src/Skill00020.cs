using UnityEngine;

/// <summary>
/// Sets up しゅうだんぼうこう: power 95, skillPar 85, ppMax 5, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00020 : SkillBase
{
	public Skill00020()
	{
		this.className = this.GetType().Name;
		
		this.name="しゅうだんぼうこう";
		this.power=95;
		this.skillPar=85;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
	}
}
