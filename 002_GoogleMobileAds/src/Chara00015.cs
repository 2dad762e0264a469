/*
 * Defines a CharaBase character by assigning its fixed stats, skills and nine drop entries in the
 * constructor, then calling enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00015 : CharaBase
{
	/// <summary>
	/// hosei is optional and becomes 0 if omitted.
	/// </summary>
	public Chara00015(long lv, long hosei = 0) : base()
	{
		zukanNo = 15;
		className = GetType().Name;

		name = "ボディビルメン";
		rare = 6;
		cost = 30;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 45;
		baseStr = 14;
		baseDef = 16;
		baseSpd = 12;
		baseMgc = 6;
		baseMdf = 7;
		incHp = 7;
		incStr = 6;
		incDef = 6;
		incSpd = 4;
		incMgc = 1;
		incMdf = 1;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00004());
		skills.Add(new Skill00020());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		// Eight Item10001 entries come before a single Item10118, nine entries in all.
		dropItems.Add(new Item10118(1));

		enh();
	}
}
