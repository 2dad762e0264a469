using UnityEngine;

/// <summary>
///　ひざげり
/// </summary>
public class Skill00003 : SkillBase {

	/// <summary>
	/// Power 50. effectType 1 triggers with effectPar 30.
	/// </summary>
	public Skill00003() {
	
		this.className = this.GetType().Name;
	
		//わざ名
		this.name      = "ひざげり";
	
		//威力
		this.power     = 50;
	
		//命中確率
		this.skillPar  = 80;
	
		//PP
		this.ppMax     = 5;
		this.pp        = ppMax;
	
		//属性
		this.ele       = ELE_NONE;
	
		//物理攻撃
		this.phy       = PHY_BUTSURI;
	
		// 追加効果を定義
      	this.effectType = EFFECT_TYPE_MAHI;
      	this.effectPar = 30;
	}	
}
