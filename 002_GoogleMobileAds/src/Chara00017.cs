/*
 * A constructor-only CharaBase subclass: every stat except HP is 14 base and 4 growth, the drop
 * list holds ten entries, and enh() runs last.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00017 : CharaBase
{
	public Chara00017(long lv, long hosei) : base()
	{
		zukanNo = 17;
		className = GetType().Name;

		name = "流石兄弟";
		rare = 4;
		cost = 20;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 25;
		baseStr = 14;
		baseDef = 14;
		baseSpd = 14;
		baseMgc = 14;
		baseMdf = 14;
		incHp = 3;
		incStr = 4;
		incDef = 4;
		incSpd = 4;
		incMgc = 4;
		incMdf = 4;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00023());
		skills.Add(new Skill00022());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		// Nine Item10004 entries and one Item10125 give ten entries; repeats stay separate, not
		// merged into a count.
		dropItems.Add(new Item10125(1));

		enh();
	}
}
