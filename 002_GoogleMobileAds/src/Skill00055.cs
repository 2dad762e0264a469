using UnityEngine;

/// <summary>
/// Sets up ほのおのこぶし: power 80, skillPar 100, ppMax 12, element ELE_FIRE, PHY_BUTSURI.
/// </summary>
public class Skill00055 : SkillBase
{
	public Skill00055()
	{
		this.className = this.GetType().Name;
		
		this.name="ほのおのこぶし";
		this.power=80;
		this.skillPar=100;
		
		this.ppMax=12;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_BUTSURI;
		
	}
}
