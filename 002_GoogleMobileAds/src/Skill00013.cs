using UnityEngine;

/// <summary>
/// Sets up かみちぎる: power 80, skillPar 80, ppMax 12, ELE_BEAST, with fluctPar 50 and fluctTargetDef
/// -20.
/// </summary>
public class Skill00013 : SkillBase
{
	public Skill00013()
	{
		this.className = this.GetType().Name;
		
		this.name="かみちぎる";
		this.power=80;
		this.skillPar=80;
		
		this.ppMax=12;
		pp=ppMax;

		this.ele=ELE_BEAST;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=50;
		this.fluctTargetDef=-20;
	}
}
