using UnityEngine;

/// <summary>
/// Sets up サマーソルト: power 120, skillPar 75, ppMax 5, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00052 : SkillBase
{
	public Skill00052()
	{
		this.className = this.GetType().Name;
		
		this.name="サマーソルト";
		this.power=120;
		this.skillPar=75;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
