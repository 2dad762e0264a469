/*
 * Sets fixed data on CharaBase fields for catalog entry 31, sharing both skills and its element
 * with Chara00032 but with a nine-entry drop list; enh() runs last.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00031 : CharaBase
{
	public Chara00031(long lv, long hosei = 0) : base()
	{
		zukanNo = 31;
		className = GetType().Name;

		name = "幼生さいたま";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 20;
		baseStr = 1;
		baseDef = 1;
		baseSpd = 18;
		baseMgc = 20;
		baseMdf = 15;
		incHp = 2;
		incStr = 1;
		incDef = 1;
		incSpd = 4;
		incMgc = 6;
		incMdf = 6;

		ele = ELE_FIRE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00031());
		skills.Add(new Skill00032());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		// Eight Item10001 entries and one Item10132 make nine entries.
		dropItems.Add(new Item10132(1));

		enh();
	}
}
