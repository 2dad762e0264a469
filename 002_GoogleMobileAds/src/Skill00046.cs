using UnityEngine;

/// <summary>
/// Sets up メガトンハンマー: power 120, skillPar 65, ppMax 5, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00046 : SkillBase
{
	public Skill00046()
	{
		this.className = this.GetType().Name;
		
		this.name="メガトンハンマー";
		this.power=120;
		this.skillPar=65;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
