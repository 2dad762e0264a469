/*
 * A constructor-only CharaBase subclass holding fixed data for catalog entry 14, with a single
 * skill and one entry each of four items.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00014 : CharaBase
{
	public Chara00014(long lv, long hosei) : base()
	{
		zukanNo = 14;
		className = GetType().Name;

		name = "ブームくん";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 18;
		baseStr = 11;
		baseDef = 12;
		baseSpd = 11;
		baseMgc = 13;
		baseMdf = 10;
		incHp = 3;
		incStr = 3;
		incDef = 4;
		incSpd = 3;
		incMgc = 3;
		incMdf = 4;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		// Only one skill is added, so this list has a single entry.
		skills.Add(new Skill00019());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10004(1));

		enh();
	}
}
