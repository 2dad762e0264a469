using UnityEngine;

/// <summary>
/// Sets up かぶりつく: power 45, skillPar 100, ppMax 22, ELE_DARK, with fluctPar 100 and fluctTargetSpd
/// -20.
/// </summary>
public class Skill00054 : SkillBase
{
	public Skill00054()
	{
		this.className = this.GetType().Name;
		
		this.name="かぶりつく";
		this.power=45;
		this.skillPar=100;
		
		this.ppMax=22;
		pp=ppMax;
		
		this.ele=ELE_DARK;
		this.phy=PHY_BUTSURI;
		this.fluctPar=100;
		this.fluctTargetSpd=-20;
		
	}
}
