/*
 * Sets the standard rare-1 stat block with water element and Skill00022, adds a drop list, and
 * calls enh only after lv, hosei and every other field are stored.
 */
using UnityEngine;

public class Chara00039 : CharaBase
{
	public Chara00039 (long lv, long hosei = 0)
	{
		zukanNo = 39;
		
		className = GetType ().Name;
		name = "みかん";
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
		ele = ELE_WATER;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00022 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// The list ends with six entries: five Item10003 instances and one Item10137.
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10137(1));
		
		enh ();
	}
}
