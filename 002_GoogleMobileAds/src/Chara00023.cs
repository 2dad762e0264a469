/*
 * Fills a CharaBase character with fixed stats, two skills and four drop entries, then calls
 * enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00023 : CharaBase
{
	public Chara00023(long lv, long hosei) : base()
	{
		zukanNo = 23;
		className = GetType().Name;

		name = "食パン";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;

		// HP starts at 50 and grows by 10, while every other stat is 5 base and 2 growth.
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

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00022());
		skills.Add(new Skill00116());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10109(1));

		enh();
	}
}
