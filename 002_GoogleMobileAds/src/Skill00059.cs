using UnityEngine;

/// <summary>
/// Sets up 炒める: power 30, skillPar 100, ppMax 40, element ELE_FIRE, PHY_BUTSURI.
/// </summary>
public class Skill00059 : SkillBase
{
	public Skill00059()
	{
		this.className = this.GetType().Name;
		
		this.name="炒める";
		this.power=30;
		this.skillPar=100;
		
		this.ppMax=40;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_BUTSURI;
		
	}
}
