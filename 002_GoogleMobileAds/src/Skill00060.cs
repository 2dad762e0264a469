using UnityEngine;

/// <summary>
/// Sets up フライパンアタック: power 50, skillPar 90, ppMax 18, element ELE_NONE, PHY_BUTSURI.
/// </summary>
public class Skill00060 : SkillBase
{
	public Skill00060()
	{
		this.className = this.GetType().Name;
		
		this.name="フライパンアタック";
		this.power=50;
		this.skillPar=90;
		
		this.ppMax=18;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
	}
}
