using UnityEngine;

/// <summary>
/// Sets up つららおとし: power 60, skillPar 90, ppMax 11, ELE_ICE, with fluctPar 50 and fluctTargetSpd
/// -10.
/// </summary>
public class Skill00017 : SkillBase
{
	public Skill00017()
	{
		this.className = this.GetType().Name;
		
		this.name="つららおとし";
		this.power=60;
		this.skillPar=90;
		
		this.ppMax=11;
		pp=ppMax;
		
		this.ele=ELE_ICE;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=50;
		this.fluctTargetSpd=-10;
	}
}
