using UnityEngine;

/// <summary>
/// Sets up スラッシュ: power 60, skillPar 85, ppMax 15, element ELE_WIND, PHY_BUTSURI.
/// </summary>
public class Skill00014 : SkillBase
{
	public Skill00014()
	{
		this.className = this.GetType().Name;
		
		this.name="スラッシュ";
		this.power=60;
		this.skillPar=85;
		
		this.ppMax=15;
		pp=ppMax;

		this.ele=ELE_WIND;
		this.phy=PHY_BUTSURI;
	}
}
