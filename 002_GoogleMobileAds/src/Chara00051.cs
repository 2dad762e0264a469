/*
 * Sets a rare-5, cost-20 character with no element, Str-heavy stats and three skills, and calls
 * enh without any drop setup.
 */
using UnityEngine;

public class Chara00051 : CharaBase
{
	public Chara00051 (long lv, long hosei = 0)
	{
		zukanNo = 51;
		
		className = GetType ().Name;
		name = "モララー＝ハンマー";
		rare = 5;
		// The cost is 20 although rare is 5; this class does not keep the five-per-rarity pattern
		// seen in several others.
		cost = 20;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 47;
		baseStr = 16;
		baseDef = 10;
		baseSpd = 7;
		baseMgc = 7;
		baseMdf = 8;
		incHp = 6;
		incStr = 6;
		incDef = 5;
		incSpd = 3;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Skills sit at indexes 0 to 2 in the order written.
		skills.Add (new Skill00004 ());
		skills.Add (new Skill00045 ());
		skills.Add (new Skill00046 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
