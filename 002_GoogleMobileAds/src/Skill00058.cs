using UnityEngine;

/// <summary>
/// Sets up ジャンプ: power 0, skillPar 100, ppMax 35, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00058 : SkillBase
{
	public Skill00058()
	{
		this.className = this.GetType().Name;
		
		this.name="ジャンプ";
		this.power=0;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
