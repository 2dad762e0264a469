/*
 * A constructor-only CharaBase subclass with fixed stats, three skills and five drop entries,
 * ending in enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00029 : CharaBase
{
	public Chara00029(long lv, long hosei = 0) : base()
	{
		zukanNo = 29;
		className = GetType().Name;

		name = "おらっ！出てこい";
		rare = 4;
		cost = 20;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 26;
		baseStr = 16;
		baseDef = 15;
		baseSpd = 12;
		baseMgc = 11;
		baseMdf = 10;
		incHp = 4;
		incStr = 6;
		incDef = 5;
		incSpd = 3;
		incMgc = 2;
		incMdf = 2;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00004());
		skills.Add(new Skill00002());
		// A third skill follows Skill00004 and Skill00002, and skills keeps this insertion order.
		skills.Add(new Skill00005());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10131(1));

		// Runs only after every field above has been assigned.
		enh();
	}
}
