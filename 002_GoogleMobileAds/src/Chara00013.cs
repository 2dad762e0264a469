/*
 * Fills a CharaBase character with fixed stats, ice element, two skills and an eight-entry drop
 * list, plus the caller's lv and hosei, before enh() runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00013 : CharaBase
{
	public Chara00013(long lv, long hosei) : base()
	{
		zukanNo = 13;
		className = GetType().Name;

		name = "お嬢ツン";
		rare = 5;
		cost = 25;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 33;
		baseStr = 8;
		baseDef = 12;
		baseSpd = 14;
		baseMgc = 16;
		baseMdf = 12;
		incHp = 4;
		incStr = 1;
		incDef = 2;
		incSpd = 4;
		incMgc = 7;
		incMdf = 6;

		ele = ELE_ICE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00018());
		skills.Add(new Skill00017());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		// Seven Item10004 entries and one Item10123 make eight entries; repeats are not merged
		// into a count.
		dropItems.Add(new Item10123(1));

		enh();
	}
}
