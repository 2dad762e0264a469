using UnityEngine;

/// <summary>
/// Sets up しょうとつ: power 100, skillPar 95, ppMax 5, element ELE_GROUND, PHY_BUTSURI.
/// </summary>
public class Skill00038 : SkillBase
{
	public Skill00038()
	{
		this.className = this.GetType().Name;
		
		this.name="しょうとつ";
		this.power=100;
		this.skillPar=95;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_GROUND;
		this.phy=PHY_BUTSURI;
		
	}
}
