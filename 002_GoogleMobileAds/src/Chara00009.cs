/*
 * Builds one character type: the constructor fills inherited CharaBase fields with fixed stats,
 * element, skills and drop entries, stores the caller's lv and hosei, then calls enh() last.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00009 : CharaBase
{
	public Chara00009(long lv, long hosei) : base()
	{
		zukanNo = 9;
		className = GetType().Name;

		name = "クマー";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 32;
		baseStr = 14;
		baseDef = 12;
		baseSpd = 13;
		baseMgc = 6;
		baseMdf = 8;
		incHp = 4;
		incStr = 4;
		incDef = 4;
		incSpd = 4;
		incMgc = 3;
		incMdf = 3;

		ele = ELE_BEAST;

		skills = new List<SkillBase>();
		skills.Add(new Skill00012());
		skills.Add(new Skill00013());

		dropItemPar = DROP_ITEM_PAR_BASE;

		// Repeats are separate entries: five Item10002 and one Item10122, six in all.
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10122(1));

		enh();
	}
}
