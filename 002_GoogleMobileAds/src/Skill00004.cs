using UnityEngine;

/// <summary>
///　なぐる
/// </summary>
public class Skill00004 : SkillBase {
	
	/// <summary>
	/// Has a 30 fluctPar chance to change the target's str by -10.
	/// </summary>
	public Skill00004() {

		this.className = this.GetType().Name;
		
		//わざ名
		this.name      = ("なぐる");
		
		//威力
		this.power     = 35;
		
		//命中確率
		this.skillPar  = 95;
		
		//PP
		this.ppMax     = 30;
		this.pp        = ppMax;
		
		//属性
		this.ele       = ELE_NONE;
		
		//物理攻撃
		this.phy       = PHY_BUTSURI;

		//追加効果
		this.fluctPar = 30;
		this.fluctTargetStr = -10;
		
	}
	
}
