using UnityEngine;

/// <summary>
/// Sets up つめとぎ: power 0, skillPar 40, ppMax 5, PHY_BUTSURI, with fluctPar 100 and fluctMyStr 70.
/// </summary>
public class Skill00027 : SkillBase
{
	public Skill00027()
	{
		this.className = this.GetType().Name;
		
		this.name="つめとぎ";
		this.power=0;
		this.skillPar=40;
		
		this.ppMax=5;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
		this.fluctPar=100;
		this.fluctMyStr=70;
	}
}
