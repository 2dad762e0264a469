using UnityEngine;

/// <summary>
/// Sets up the skill ひゃくれつけん: power 120, skillPar 60, ppMax 3, with pp starting full.
/// </summary>
public class Skill00010 : SkillBase
{
	public Skill00010()
	{
		this.className = this.GetType().Name;
		
		this.name="ひゃくれつけん";
		this.power=120;
		this.skillPar=60;
		
		this.ppMax=3;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
	}
}
