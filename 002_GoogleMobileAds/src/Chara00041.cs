/*
 * Sets a rare-6, cost-30 dark-element character with two skills and a mixed drop list, then calls
 * enh after every field is set.
 */
using UnityEngine;

public class Chara00041 : CharaBase
{
	public Chara00041 (long lv, long hosei = 0)
	{
		zukanNo = 41;
		
		className = GetType ().Name;
		name = "円周率";
		rare = 6;
		cost = 30;
		
		
		// lv is stored exactly as passed; nothing here checks its range.
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 48;
		baseStr = 6;
		baseDef = 12;
		baseSpd = 7;
		baseMgc = 16;
		baseMdf = 11;
		incHp = 6;
		incStr = 2;
		incDef = 5;
		incSpd = 2;
		incMgc = 6;
		incMdf = 4;
		ele = ELE_DARK;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Skill00037 ends up at index 0 and Skill00094 at index 1.
		skills.Add (new Skill00037 ());
		skills.Add (new Skill00094 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Two each of Item10001 to Item10004 are added, then a single Item10139, for nine entries
		// in total.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10139(1));
		
		enh ();
	}
}
