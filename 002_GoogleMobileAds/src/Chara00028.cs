/*
 * Fills CharaBase fields for one character: fire element, two skills and five drop entries, with
 * enh() called once all are assigned.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00028 : CharaBase
{
	/// <summary>
	/// hosei is optional and defaults to 0.
	/// </summary>
	public Chara00028(long lv, long hosei = 0) : base()
	{
		zukanNo = 28;
		className = GetType().Name;

		name = "えび天ギコ";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 23;
		baseStr = 11;
		baseDef = 12;
		baseSpd = 11;
		baseMgc = 11;
		baseMdf = 12;
		incHp = 4;
		incStr = 3;
		incDef = 4;
		incSpd = 3;
		incMgc = 3;
		incMdf = 4;

		ele = ELE_FIRE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00022());
		skills.Add(new Skill00033());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		// Four Item10001 entries and one Item10130, five in all.
		dropItems.Add(new Item10130(1));

		enh();
	}
}
