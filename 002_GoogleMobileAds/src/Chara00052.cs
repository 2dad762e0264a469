/*
 * Sets a rare-1, cost-5 character with no element and two skills, skips drops entirely, and calls
 * enh after storing lv, hosei and the stats.
 */
using UnityEngine;

public class Chara00052 : CharaBase
{
	public Chara00052 (long lv, long hosei = 0)
	{
		zukanNo = 52;
		
		className = GetType ().Name;
		name = "モララー";
		rare = 1;
		cost = 5;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		// Unlike the other rare-1 classes, baseHp is 24 rather than 50, and the other stats are
		// uneven.
		baseHp = 24;
		baseStr = 10;
		baseDef = 12;
		baseSpd = 8;
		baseMgc = 9;
		baseMdf = 12;
		incHp = 6;
		incStr = 2;
		incDef = 4;
		incSpd = 2;
		incMgc = 2;
		incMdf = 4;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00001 ());
		// Skill00001 is at index 0 and Skill00002 at index 1.
		skills.Add (new Skill00002 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
