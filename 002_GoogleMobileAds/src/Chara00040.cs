/*
 * Uses the same stats, water element and skill as Chara00039, with its own name and zukanNo 40,
 * and a drop list built on Item10002 instead of Item10003.
 */
using UnityEngine;

public class Chara00040 : CharaBase
{
	public Chara00040 (long lv, long hosei = 0)
	{
		zukanNo = 40;
		
		className = GetType ().Name;
		name = "めろん";
		rare = 1;
		cost = 5;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 50;
		baseStr = 5;
		baseDef = 5;
		baseSpd = 5;
		baseMgc = 5;
		baseMdf = 5;
		incHp = 10;
		incStr = 2;
		incDef = 2;
		incSpd = 2;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_WATER;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00022 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// This yields six entries: five Item10002 followed by one Item10138.
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10138(1));
		
		enh ();
	}
}
