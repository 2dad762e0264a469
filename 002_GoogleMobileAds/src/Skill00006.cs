using UnityEngine;

/// <summary>
///　はこをなげる
/// </summary>
public class Skill00006 : SkillBase {

	/// <summary>
	/// phy is 2 here, unlike the punches and kicks, which use 1.
	/// </summary>
	public Skill00006() {
	
		this.className = this.GetType().Name;
	
		//わざ名
		this.name      = "はこをなげる";
	
		//威力
		this.power     = 60;
	
		//命中確率
		this.skillPar  = 90;
	
		//PP
		this.ppMax = 12;
		this.pp    = ppMax;
	
		//属性
		this.ele       = ELE_NONE;
	
		//物理攻撃
		this.phy       = PHY_TOKUSYU;
	}	
}
