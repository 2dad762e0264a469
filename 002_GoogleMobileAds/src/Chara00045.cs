/*
 * Sets a rare-4, cost-20 character with no element and Skill00040; it shares its skill and drop
 * list with Chara00046 and Chara00047 and differs from them only in name, zukanNo and stats.
 */
using UnityEngine;

public class Chara00045 : CharaBase
{
	public Chara00045 (long lv, long hosei = 0)
	{
		zukanNo = 45;
		
		className = GetType ().Name;
		name = "おにぎり";
		rare = 4;
		cost = 20;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 33;
		// baseStr 13 and incStr 6 are one higher than in Chara00046, while baseDef and incDef are
		// one lower.
		baseStr = 13;
		baseDef = 12;
		baseSpd = 10;
		baseMgc = 10;
		baseMdf = 12;
		incHp = 6;
		incStr = 6;
		incDef = 5;
		incSpd = 2;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00040 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Eleven entries: two each of Item10001 to Item10004, then one each of Item10005,
		// Item10006 and Item10007.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10005 (1));
		dropItems.Add (new Item10006 (1));
		dropItems.Add (new Item10007 (1));
		
		enh ();
	}
}
