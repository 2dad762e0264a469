/*
 * Sets a rare-1 dark-element character with extreme stats, where HP, Def and Mdf are minimal and
 * Spd and Mgc are high, plus two skills and an eight-entry drop list, then calls enh.
 */
using UnityEngine;

public class Chara00060 : CharaBase
{
	public Chara00060 (long lv, long hosei = 0)
	{
		zukanNo = 60;
		
		className = GetType ().Name;
		name = "オワタ";
		rare = 1;
		cost = 5;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		// baseHp is 1, and baseDef and baseMdf are 0.
		baseHp = 1;
		baseStr = 20;
		baseDef = 0;
		baseSpd = 29;
		baseMgc = 25;
		baseMdf = 0;
		// incHp, incDef and incMdf are all 0, so only Str, Spd and Mgc have non-zero inc values.
		incHp = 0;
		incStr = 6;
		incDef = 0;
		incSpd = 8;
		incMgc = 6;
		incMdf = 0;
		ele = ELE_DARK;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00057 ());
		skills.Add (new Skill00058 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Seven Item10003 entries come first, then one Item10142, for eight entries.
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10142(1));
		
		enh ();
	}
}
