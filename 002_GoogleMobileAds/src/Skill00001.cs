using UnityEngine;

/// <summary>
///　パンチ
/// </summary>
public class Skill00001 : SkillBase {
	
	/// <summary>
	/// Physical skill with power 30 and 100 accuracy.
	/// </summary>
	public Skill00001() {

		this.className = this.GetType().Name;
		
		//わざ名
		this.name      = ("パンチ");
		
		//威力
		this.power     = 30;
		
		//命中確率
		this.skillPar  = 100;
		
		//PP
		this.ppMax = 20;
		this.pp = ppMax;
		
		//モーション
		this.motionName = "Panchi";
		
		//実行時間
		this.skillTime = 32;
		
		//属性
		this.ele       = ELE_NONE;
		
		//物理攻撃
		this.phy       = PHY_BUTSURI;
		
	}
	
}
