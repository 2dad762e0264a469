using UnityEngine;

/// <summary>
///　わるあがき
/// </summary>
public class Skill00000 : SkillBase {
	
	/// <summary>
	/// Each skill constructor sets className from its own type name, so it always matches the
	/// class. Drop and skill lookups compare on that name.
	/// </summary>
	public Skill00000() {

		this.className = this.GetType().Name;
		
		//わざ名
		this.name      = ("わるあがき");
		
		//威力
		this.power     = 1;
		
		//命中確率
		this.skillPar  = 80;
		
		//PP
		this.ppMax = 9999;
		// PP starts full. Here ppMax is set very high, 9999.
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
