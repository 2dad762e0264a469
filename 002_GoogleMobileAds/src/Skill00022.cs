using UnityEngine;

/// <summary>
/// Sets up とつげき: power 40, skillPar 100, ppMax 35, and it replaces the base attack value with one
/// built from speed.
/// </summary>
public class Skill00022 : SkillBase
{
	public Skill00022()
	{
		this.className = this.GetType().Name;

		this.name="とつげき";
		this.power=40;
		this.skillPar=100;
		
		this.ppMax=35;
		pp=ppMax;
		
		this.ele=ELE_NONE;
		this.phy=PHY_BUTSURI;
		
		this.setsumei="はやさが威力に影響する";
	}
	
	
	public override long getAttackValue(CharaBase me, CharaBase target) {
		// The attack value is CommonFunc.parApply over the user's strength plus speed, with 50
		// passed in, so target stats play no part.
		long ret = CommonFunc.parApply (me.getStr() + me.getSpd(), 50);
		Debug.Log ("とつげき特別計算式 attackValue=" + ret);
		return ret;

	}
	
}
