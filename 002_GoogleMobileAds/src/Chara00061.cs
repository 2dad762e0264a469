/*
 * Sets a rare-1 ELE_BEAST character with moderate stats, two skills and a six-entry drop list,
 * then calls enh once everything is set.
 */
using UnityEngine;

public class Chara00061 : CharaBase
{
	/// <summary>
	/// hosei has no default, so callers must pass both arguments.
	/// </summary>
	public Chara00061 (long lv, long hosei)
	{
		zukanNo = 61;
		
		className = GetType ().Name;
		name = "ゾヌ";
		rare = 1;
		cost = 5;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 25;
		baseStr = 13;
		baseDef = 12;
		baseSpd = 11;
		baseMgc = 7;
		baseMdf = 7;
		incHp = 5;
		incStr = 4;
		incDef = 4;
		incSpd = 3;
		incMgc = 2;
		incMdf = 2;
		// ELE_BEAST is the only use of this element in these classes.
		ele = ELE_BEAST;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00022 ());
		skills.Add (new Skill00054 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Four Item10004 entries, then Item10105 followed by Item10104; the list keeps this
		// written order rather than numeric order.
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10105(1));
		dropItems.Add (new Item10104(1));
		
		enh ();
	}
}
