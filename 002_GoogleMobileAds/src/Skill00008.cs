using UnityEngine;

/// <summary>
///　おいつめる
/// </summary>
public class Skill00008 : SkillBase {

	/// <summary>
	/// Power 0. fluctPar 100 always applies both fluctuations: +20 to own hit and -20 to the
	/// target's ave.
	/// </summary>
	public Skill00008() {

		this.className = this.GetType().Name;

		//わざ名
		this.name      = "おいつめる";

		//威力
		this.power     = 0;

		//命中確率
		this.skillPar  = 100;

		//PP
		this.ppMax = 10;
		this.pp    = ppMax;

		//属性
		this.ele       = ELE_NONE;

		//物理攻撃
		this.phy       = PHY_NONE;

		//追加効果
		fluctPar = 100;
		fluctMyHit = 20;		
		fluctTargetAve = -20;
	}	
}
