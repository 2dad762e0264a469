using UnityEngine;

/// <summary>
///　キック
/// </summary>
public class Skill00002 : SkillBase {
	
	/// <summary>
	/// Sets no motionName or skillTime, so those keep whatever SkillBase gives them.
	/// </summary>
	public Skill00002() {

		this.className = this.GetType().Name;
		
		//わざ名
		this.name      = ("キック");
		
		//威力
		this.power     = 40;
		
		//命中確率
		this.skillPar  = 90;
		
		//PP
		this.ppMax = 20;
		this.pp = ppMax;
		
		//属性
		this.ele       = ELE_NONE;
		
		//物理攻撃
		this.phy       = PHY_BUTSURI;
		
	}
	
}
