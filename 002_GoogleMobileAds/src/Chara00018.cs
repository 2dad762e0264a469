/*
 * Fills CharaBase fields for catalog entry 18 with fixed stats, two skills and a three-entry drop
 * list, then calls enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00018 : CharaBase
{
	public Chara00018(long lv, long hosei) : base()
	{
		zukanNo = 18;
		className = GetType().Name;

		name = "荒巻";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 23;
		baseStr = 12;
		baseDef = 13;
		baseSpd = 2;
		baseMgc = 12;
		baseMdf = 13;
		incHp = 4;
		incStr = 3;
		incDef = 4;
		incSpd = 1;
		incMgc = 3;
		incMdf = 5;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00024());
		skills.Add(new Skill00025());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10126(1));

		// Called last, so it runs once lv, hosei, stats, skills and drops are all assigned.
		enh();
	}
}
