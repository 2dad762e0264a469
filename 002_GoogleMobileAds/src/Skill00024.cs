using UnityEngine;

/// <summary>
/// Sets up のしかかる: power 70, skillPar 90, ppMax 15, PHY_BUTSURI, with effectType EFFECT_TYPE_MAHI at
/// effectPar 30.
/// </summary>
public class Skill00024 : SkillBase
{
	public Skill00024()
	{
		this.className = this.GetType().Name;
		
		this.name="のしかかる";
		this.power=70;
		this.skillPar=90;
		
		this.ppMax=15;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
		this.effectType=EFFECT_TYPE_MAHI;
		this.effectPar=30;
		
	}
}
