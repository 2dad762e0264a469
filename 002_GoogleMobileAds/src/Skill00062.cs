using UnityEngine;

/// <summary>
/// Sets up どく: power 0, skillPar 85, ppMax 15, ELE_WATER, with effectType EFFECT_TYPE_DOKU at
/// effectPar 100.
/// </summary>
public class Skill00062 : SkillBase
{
	public Skill00062()
	{
		this.className = this.GetType().Name;
		
		this.name="どく";
		this.power=0;
		this.skillPar=85;
		
		this.ppMax=15;
		pp=ppMax;
		
		this.ele=ELE_WATER;
		this.phy=PHY_BUTSURI;
		
		this.effectPar=100;
		this.effectType=EFFECT_TYPE_DOKU;
		
	}
}
