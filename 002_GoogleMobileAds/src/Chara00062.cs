/*
 * Sets a rare-2, cost-10 fire-element character with Mgc and Mdf leanings, two skills and a drop
 * list, then calls enh after every field is assigned.
 */
using UnityEngine;

public class Chara00062 : CharaBase
{
	public Chara00062 (long lv, long hosei = 0)
	{
		zukanNo = 62;
		
		className = GetType ().Name;
		name = "チャーハン作るよ！！";
		rare = 2;
		cost = 10;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 22;
		baseStr = 9;
		baseDef = 11;
		baseSpd = 9;
		// baseMgc 15 and baseMdf 14 are the highest base values here.
		baseMgc = 15;
		baseMdf = 14;
		incHp = 3;
		incStr = 3;
		incDef = 3;
		incSpd = 3;
		incMgc = 5;
		incMdf = 4;
		ele = ELE_FIRE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Skill00059 is at index 0 and Skill00060 at index 1.
		skills.Add (new Skill00059 ());
		skills.Add (new Skill00060 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Five Item10004 entries are added, then one Item10111, for six in total.
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10111(1));
		
		enh ();
	}
}
