/*
 * Sets a rare-2, cost-10 character with uneven stats, three skills and the longest drop list in
 * this group, then calls enh once everything is assigned.
 */
using UnityEngine;

public class Chara00038 : CharaBase
{
	/// <summary>
	/// hosei has no default value here, unlike most of these constructors, so every caller must
	/// pass it explicitly.
	/// </summary>
	public Chara00038 (long lv, long hosei)
	{
		zukanNo = 38;
		
		className = GetType ().Name;
		name = "ぬるコぽっぷ";
		rare = 2;
		cost = 10;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 25;
		baseStr = 9;
		baseDef = 12;
		baseSpd = 9;
		baseMgc = 12;
		baseMdf = 13;
		incHp = 4;
		incStr = 2;
		incDef = 3;
		incSpd = 3;
		incMgc = 4;
		incMdf = 5;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Skills are appended in this order, so Skill00034 is at index 0, Skill00021 at 1 and
		// Skill00022 at 2.
		skills.Add (new Skill00034 ());
		skills.Add (new Skill00021 ());
		skills.Add (new Skill00022 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Fifteen entries are added: three each of Item10001 to Item10004, then one each of
		// Item10005, Item10006 and Item10007.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10005 (1));
		dropItems.Add (new Item10006 (1));
		dropItems.Add (new Item10007 (1));
		
		enh ();
	}
}
