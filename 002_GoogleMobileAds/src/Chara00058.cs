/*
 * Sets a rare-1 dark-element character with Str and Spd leanings, three skills and a drop list,
 * then calls enh after every field is stored.
 */
using UnityEngine;

public class Chara00058 : CharaBase
{
	public Chara00058 (long lv, long hosei = 0)
	{
		zukanNo = 58;
		
		className = GetType ().Name;
		name = "コウモリモナー";
		rare = 1;
		cost = 5;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 20;
		// baseStr 16 is high for rare 1, unlike the flat 5s used by the rare-1 food characters.
		baseStr = 16;
		baseDef = 9;
		baseSpd = 12;
		baseMgc = 9;
		baseMdf = 9;
		incHp = 4;
		incStr = 5;
		incDef = 2;
		incSpd = 5;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_DARK;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00063 ());
		skills.Add (new Skill00062 ());
		// The skills are not in numeric order: Skill00063 is at index 0, Skill00062 at 1 and
		// Skill00067 at 2.
		skills.Add (new Skill00067 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Four Item10003 entries, then one Item10141, give five entries.
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10141(1));
		
		enh ();
	}
}
