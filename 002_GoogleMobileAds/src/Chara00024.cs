/*
 * Defines one character type by assigning fixed stats, beast element, two skills and a
 * sixteen-entry drop list to CharaBase fields, then calling enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00024 : CharaBase
{
	/// <summary>
	/// hosei defaults to 0 when only lv is passed.
	/// </summary>
	public Chara00024(long lv, long hosei = 0) : base()
	{
		zukanNo = 24;
		className = GetType().Name;

		name = "サバンナライオン";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 24;
		baseStr = 16;
		baseDef = 10;
		baseSpd = 16;
		baseMgc = 11;
		baseMdf = 8;
		incHp = 3;
		incStr = 6;
		incDef = 3;
		incSpd = 5;
		incMgc = 3;
		incMdf = 2;

		ele = ELE_BEAST;

		skills = new List<SkillBase>();
		// Skill00012 is also on Chara00009.
		skills.Add(new Skill00012());
		skills.Add(new Skill00027());


		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		// The list holds ten Item10003, two Item10105, three Item10107 and one Item10108, sixteen
		// entries; repeats count as separate entries.
		dropItems.Add(new Item10105(1));
		dropItems.Add(new Item10105(1));
		dropItems.Add(new Item10107(1));
		dropItems.Add(new Item10107(1));
		dropItems.Add(new Item10107(1));
		dropItems.Add(new Item10108(1));

		enh();
	}
}
