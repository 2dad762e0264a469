using UnityEngine;

/// <summary>
/// Sets up ぶったぎる: power 120, skillPar 50, ppMax 15, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00026 : SkillBase
{
	public Skill00026()
	{
		this.className = this.GetType().Name;
		
		this.name="ぶったぎる";
		this.power=120;
		this.skillPar=50;
		
		this.ppMax=15;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
