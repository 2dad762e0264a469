using UnityEngine;

/// <summary>
/// Sets up いかりのつぶて: power 105, skillPar 80, ppMax 7, element ELE_THUNDER, PHY_BUTSURI.
/// </summary>
public class Skill00056 : SkillBase
{
	public Skill00056()
	{
		this.className = this.GetType().Name;
		
		this.name="いかりのつぶて";
		this.power=105;
		this.skillPar=80;
		
		this.ppMax=7;
		pp=ppMax;
		
		this.ele=ELE_THUNDER;
		this.phy=PHY_BUTSURI;
		
	}
}
