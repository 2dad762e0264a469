using UnityEngine;

/// <summary>
/// Sets up ダンベルなげ: power 80, skillPar 75, ppMax 10, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00016 : SkillBase
{
	public Skill00016()
	{
		this.className = this.GetType().Name;
		
		this.name="ダンベルなげ";
		this.power=80;
		this.skillPar=75;
		
		this.ppMax=10;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
	}
}
