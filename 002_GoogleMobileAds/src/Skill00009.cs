using UnityEngine;

/// <summary>
///　おびえる
/// </summary>
public class Skill00009 : SkillBase {

	/// <summary>
	/// Power 0. It always applies -20 to the target's str.
	/// </summary>
	public Skill00009() {

		this.className = this.GetType().Name;

		//わざ名
		this.name      = "おびえる";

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
		fluctTargetStr = -20;
	}	
}
