using UnityEngine;

/// <summary>
///　テレフォンパンチ
/// </summary>
public class Skill00007 : SkillBase {

	/// <summary>
	/// Power 80 with accuracy 60. Its ele is 6.
	/// </summary>
	public Skill00007() {
	
		this.className = this.GetType().Name;
	
		//わざ名
		this.name      = "テレフォンパンチ";
	
		//威力
		this.power     = 80;
	
		//命中確率
		this.skillPar  = 60;
	
		//PP
		this.ppMax = 8;
		this.pp    = ppMax;
	
		//属性
		this.ele       = ELE_THUNDER;
	
		//物理攻撃
		this.phy       = PHY_BUTSURI;
	}	
}
