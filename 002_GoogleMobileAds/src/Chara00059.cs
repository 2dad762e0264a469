/*
 * Sets a rare-5, cost-25 character with no element, four skills and no drop setup, and calls enh
 * after the stats and skills are assigned.
 */
using UnityEngine;

public class Chara00059 : CharaBase
{
	public Chara00059 (long lv, long hosei = 0)
	{
		zukanNo = 59;
		
		className = GetType ().Name;
		name = "壁殴り代行（社員）";
		rare = 5;
		cost = 25;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 42;
		// Str and Def carry the high values, while Mgc is the lowest.
		baseStr = 17;
		baseDef = 16;
		baseSpd = 10;
		baseMgc = 4;
		baseMdf = 6;
		incHp = 6;
		incStr = 6;
		incDef = 5;
		incSpd = 4;
		incMgc = 1;
		incMdf = 2;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00001 ());
		skills.Add (new Skill00010 ());
		skills.Add (new Skill00055 ());
		// With four skills this is the longest skill list in the group, at indexes 0 to 3.
		skills.Add (new Skill00056 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
