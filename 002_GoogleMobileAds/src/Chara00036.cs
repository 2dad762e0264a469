/*
 * Sets the same stats, element and Skill00033 as Chara00035, with a different name and zukanNo 36,
 * then a drop list, and calls enh only after every field is assigned.
 */
using UnityEngine;

public class Chara00036 : CharaBase
{
	public Chara00036 (long lv, long hosei = 0)
	{
		zukanNo = 36;
		
		className = GetType ().Name;
		name = "にくまん";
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
		// Each call adds a new object, giving six entries in this order: five Item10001 and a
		// final Item10136.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10136(1));
		
		enh ();
	}
}
