/*
 * Defines a CharaBase character through its constructor: fixed stats, two skills and a three-entry
 * drop list, with enh() called after all are set.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00022 : CharaBase
{
	public Chara00022(long lv, long hosei = 0) : base()
	{
		zukanNo = 22;
		className = GetType().Name;

		name = "やきう剣士";
		rare = 4;
		cost = 20;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 22;
		baseStr = 22;
		baseDef = 11;
		baseSpd = 15;
		baseMgc = 6;
		baseMdf = 10;
		incHp = 4;
		incStr = 7;
		incDef = 4;
		incSpd = 4;
		incMgc = 2;
		incMdf = 2;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00004());
		skills.Add(new Skill00026());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		// Two Item10003 entries and one Item10128, three in all.
		dropItems.Add(new Item10128(1));

		enh();
	}
}
