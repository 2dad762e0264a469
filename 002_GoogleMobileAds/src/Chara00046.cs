/*
 * Mirrors Chara00045 with the same skill, element, cost and drop list, but swaps its Str and Def
 * values, so baseDef 13 and incDef 6 are the larger pair.
 */
using UnityEngine;

public class Chara00046 : CharaBase
{
	public Chara00046 (long lv, long hosei = 0)
	{
		zukanNo = 46;
		
		className = GetType ().Name;
		name = "おむすび";
		rare = 4;
		cost = 20;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 33;
		baseStr = 12;
		// Here Def is the higher of the two, 13 against Str 12, which is the reverse of
		// Chara00045.
		baseDef = 13;
		baseSpd = 10;
		baseMgc = 10;
		baseMdf = 12;
		incHp = 6;
		incStr = 5;
		incDef = 6;
		incSpd = 2;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00040 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Same eleven-entry list as Chara00045, built from new instances that are not shared with
		// it.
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
