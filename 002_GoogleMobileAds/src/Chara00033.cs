/*
 * A constructor-only CharaBase subclass: ice element, one skill and a four-entry drop list, with
 * enh() called after everything is set.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00033 : CharaBase
{
	public Chara00033(long lv, long hosei = 0) : base()
	{
		zukanNo = 33;
		className = GetType().Name;

		name = "しまむらくん";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 25;
		baseStr = 8;
		baseDef = 16;
		baseSpd = 6;
		baseMgc = 8;
		baseMdf = 17;
		incHp = 5;
		incStr = 1;
		incDef = 5;
		incSpd = 3;
		incMgc = 2;
		incMdf = 5;

		ele = ELE_ICE;

		skills = new List<SkillBase>();
		// Skill00033 is also on Chara00028; here it is the only skill.
		skills.Add(new Skill00033());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10133(1));

		enh();
	}
}
