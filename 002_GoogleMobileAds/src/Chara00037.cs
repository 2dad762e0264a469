/*
 * Sets the same flat stats as the rare-1 food characters, but with no element and Skill00022
 * instead of Skill00033, then fills a drop list and calls enh last.
 */
using UnityEngine;

public class Chara00037 : CharaBase
{
	public Chara00037 (long lv, long hosei = 0)
	{
		zukanNo = 37;
		
		className = GetType ().Name;
		name = "にんじん";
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
		// ELE_NONE here, where Chara00035 and Chara00036 use ELE_FIRE.
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00022 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		// The list holds six entries: five Item10001 followed by one Item10113.
		dropItems.Add (new Item10113(1));
		
		enh ();
	}
}
