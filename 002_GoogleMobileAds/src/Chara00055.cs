/*
 * A rare-6 counterpart of Chara00054 with every base stat raised, the same first three skills plus
 * Skill00038, and a shorter drop list; enh runs last.
 */
using UnityEngine;

public class Chara00055 : CharaBase
{
	/// <summary>
	/// hosei is required here, while Chara00054 defaults it to 0.
	/// </summary>
	public Chara00055 (long lv, long hosei)
	{
		zukanNo = 55;
		
		className = GetType ().Name;
		name = "覚醒ブーン";
		rare = 6;
		cost = 30;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 37;
		baseStr = 17;
		baseDef = 10;
		baseSpd = 20;
		baseMgc = 7;
		baseMdf = 9;
		incHp = 4;
		incStr = 6;
		incDef = 3;
		incSpd = 9;
		incMgc = 1;
		incMdf = 2;
		ele = ELE_WIND;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00021 ());
		skills.Add (new Skill00022 ());
		skills.Add (new Skill00048 ());
		// The fourth skill goes to index 3, after the three shared with Chara00054.
		skills.Add (new Skill00038 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Three entries: two Item10002 and one Item10110, one Item10002 fewer than Chara00054.
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10110(1));
		
		enh ();
	}
}
