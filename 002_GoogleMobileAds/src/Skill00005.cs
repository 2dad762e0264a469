using UnityEngine;

/// <summary>
///　まわしげり
/// </summary>
public class Skill00005 : SkillBase {

	/// <summary>
	/// Power 70 with accuracy 65: a trade of reliability for damage.
	/// </summary>
	public Skill00005() {
	
		this.className = this.GetType().Name;
	
		//わざ名
		this.name      = "まわしげり";
	
		//威力
		this.power     = 70;
	
		//命中確率
		this.skillPar  = 65;
	
		//PP
		this.ppMax = 15;
		this.pp    = ppMax;
	
		//属性
		this.ele       = ELE_NONE;
	
		//物理攻撃
		this.phy       = PHY_BUTSURI;
	}	
}
