/*
 * Defines one character type in its constructor: fixed stats, two skills and one entry each of
 * four items, then enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00030 : CharaBase
{
	public Chara00030(long lv, long hosei = 0) : base()
	{
		zukanNo = 30;
		className = GetType().Name;

		name = "お断りします";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 20;
		baseStr = 12;
		baseDef = 14;
		baseSpd = 12;
		baseMgc = 15;
		baseMdf = 12;
		incHp = 4;
		incStr = 4;
		incDef = 4;
		incSpd = 3;
		incMgc = 4;
		incMdf = 3;

		ele = ELE_NONE;

		// A fresh list replaces any skills left by base(), so only the two skills below apply.
		skills = new List<SkillBase>();
		skills.Add(new Skill00022());
		skills.Add(new Skill00030());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10004(1));

		enh();
	}
}
