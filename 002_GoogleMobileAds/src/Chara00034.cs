/*
 * Defines a CharaBase character with the same stat table as Chara00023 but ice element, one skill
 * and four drop entries, then calls enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00034 : CharaBase
{
	public Chara00034(long lv, long hosei = 0) : base()
	{
		zukanNo = 34;
		className = GetType().Name;

		name = "だいこん";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;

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

		ele = ELE_ICE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00022());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		// Three Item10002 entries and one Item10134, four in all.
		dropItems.Add(new Item10134(1));

		enh();
	}
}
