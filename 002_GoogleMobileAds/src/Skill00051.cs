using UnityEngine;

/// <summary>
/// Sets up 突き返し蹴り: power 70, skillPar 90, ppMax 10, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00051 : SkillBase
{
	public Skill00051()
	{
		this.className = this.GetType().Name;
		
		this.name="突き返し蹴り";
		this.power=70;
		this.skillPar=90;
		
		this.ppMax=10;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
