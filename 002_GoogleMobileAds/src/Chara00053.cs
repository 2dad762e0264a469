/*
 * Sets a rare-3 water-element character with very low speed, one skill and a nine-entry drop list,
 * then calls enh last.
 */
using UnityEngine;

public class Chara00053 : CharaBase
{
	/// <summary>
	/// hosei has no default in this constructor.
	/// </summary>
	public Chara00053 (long lv, long hosei)
	{
		zukanNo = 53;
		
		className = GetType ().Name;
		name = "モナアザラシ";
		rare = 3;
		cost = 15;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 35;
		baseStr = 8;
		baseDef = 12;
		// baseSpd 2 and incSpd 1 are the lowest non-zero speed values in this block.
		baseSpd = 2;
		baseMgc = 14;
		baseMdf = 14;
		incHp = 6;
		incStr = 2;
		incDef = 3;
		incSpd = 1;
		incMgc = 5;
		incMdf = 5;
		ele = ELE_WATER;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00047 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Seven Item10004 entries are added first, then one Item10101 and one Item10123, for nine
		// in total.
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10101(1));
		dropItems.Add (new Item10123(1));
		
		enh ();
	}
}
