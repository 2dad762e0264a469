/*
 * Builds a fixed character record: the constructor stores the level and hosei it is given, sets
 * zukanNo 35, rare 1, cost 5, flat stats, fire element, one skill and a drop list, then calls enh
 * last.
 */
using UnityEngine;

public class Chara00035 : CharaBase
{
	public Chara00035 (long lv, long hosei = 0)
	{
		zukanNo = 35;
		
		className = GetType ().Name;
		name = "とんかつ";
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
		ele = ELE_FIRE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00033 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Each Add appends a separate instance, so the list ends with four entries: three
		// Item10001 and one Item10135.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10135(1));
		
		enh ();
	}
}
