/*
 * A constructor-only CharaBase subclass with one skill and eight drop entries, where hosei may be
 * omitted.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00020 : CharaBase
{
	/// <summary>
	/// Leaving out hosei stores 0 in this.hosei.
	/// </summary>
	public Chara00020(long lv, long hosei = 0) : base()
	{
		zukanNo = 20;
		className = GetType().Name;

		name = "野球民";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 22;
		baseStr = 16;
		baseDef = 13;
		baseSpd = 11;
		baseMgc = 9;
		baseMdf = 9;
		incHp = 3;
		incStr = 5;
		incDef = 5;
		incSpd = 3;
		incMgc = 2;
		incMdf = 3;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00004());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		// Seven Item10003 entries then one Item10128, eight entries in all.
		dropItems.Add(new Item10128(1));

		enh();
	}
}
