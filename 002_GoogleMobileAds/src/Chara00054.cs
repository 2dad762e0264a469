/*
 * Sets a rare-4 wind-element character built around speed, with three skills and a short drop
 * list, then calls enh once all fields are set.
 */
using UnityEngine;

public class Chara00054 : CharaBase
{
	public Chara00054 (long lv, long hosei = 0)
	{
		zukanNo = 54;
		
		className = GetType ().Name;
		name = "ハイスピーディブーン";
		rare = 4;
		cost = 20;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 35;
		baseStr = 15;
		baseDef = 9;
		// baseSpd 18 and incSpd 8 are the largest values here.
		baseSpd = 18;
		baseMgc = 6;
		baseMdf = 7;
		incHp = 4;
		incStr = 5;
		incDef = 3;
		incSpd = 8;
		incMgc = 1;
		incMdf = 2;
		ele = ELE_WIND;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00021 ());
		skills.Add (new Skill00022 ());
		// Skill00048 is at index 2; Chara00055 repeats these first three skills in the same order.
		skills.Add (new Skill00048 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// The list holds four entries: three Item10002 and one Item10110.
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10110(1));
		
		enh ();
	}
}
