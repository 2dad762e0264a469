/*
 * Sets a rare-6, cost-30 character with no element, high Str and Def, three skills and a six-entry
 * drop list, then calls enh after all assignments.
 */
using UnityEngine;

public class Chara00056 : CharaBase
{
	/// <summary>
	/// Callers must pass hosei, because it has no default value.
	/// </summary>
	public Chara00056 (long lv, long hosei)
	{
		zukanNo = 56;
		
		className = GetType ().Name;
		name = "本気でやる夫";
		rare = 6;
		cost = 30;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 46;
		baseStr = 16;
		baseDef = 14;
		baseSpd = 10;
		baseMgc = 7;
		baseMdf = 7;
		incHp = 7;
		incStr = 6;
		incDef = 5;
		incSpd = 4;
		incMgc = 1;
		incMdf = 2;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Skill00050, Skill00051 and Skill00052 are placed at indexes 0, 1 and 2.
		skills.Add (new Skill00050 ());
		skills.Add (new Skill00051 ());
		skills.Add (new Skill00052 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// One each of Item10001 to Item10004, then Item10006 and Item10007, which skips Item10005,
		// for six entries.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10006 (1));
		dropItems.Add (new Item10007 (1));
		
		enh ();
	}
}
