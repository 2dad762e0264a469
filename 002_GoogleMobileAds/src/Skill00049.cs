using UnityEngine;

/// <summary>
/// Sets up メテオ: power 130, skillPar 70, ppMax 5, element ELE_FIRE, PHY_BUTSURI.
/// </summary>
public class Skill00049 : SkillBase
{
	public Skill00049()
	{
		this.className = this.GetType().Name;
		
		this.name="メテオ";
		this.power=130;
		this.skillPar=70;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_FIRE;
		this.phy=PHY_BUTSURI;
		
	}
}
