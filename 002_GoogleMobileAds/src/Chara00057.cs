/*
 * Sets a rare-4 ground-element character whose stats peak in Def, with two skills and a five-entry
 * drop list, then calls enh last.
 */
using UnityEngine;

public class Chara00057 : CharaBase
{
	public Chara00057 (long lv, long hosei = 0)
	{
		zukanNo = 57;
		
		className = GetType ().Name;
		name = "モアイ";
		rare = 4;
		cost = 20;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 43;
		baseStr = 5;
		// baseDef 18 and incDef 7 are much higher than every other stat in this block.
		baseDef = 18;
		baseSpd = 5;
		baseMgc = 9;
		baseMdf = 10;
		incHp = 6;
		incStr = 2;
		incDef = 7;
		incSpd = 2;
		incMgc = 3;
		incMdf = 3;
		ele = ELE_GROUND;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00024 ());
		// Skill00024 is at index 0 and Skill00025 at index 1.
		skills.Add (new Skill00025 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Four Item10001 entries are added, then one Item10103.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10103(1));
		
		enh ();
	}
}
