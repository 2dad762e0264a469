/*
 * Fills CharaBase fields for a character that shares its skills, element and rare drop with
 * Chara00031 but has higher stats and four drop entries; enh() runs last.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00032 : CharaBase
{
	public Chara00032(long lv, long hosei = 0) : base()
	{
		zukanNo = 32;
		className = GetType().Name;

		name = "さいたま";
		rare = 3;
		cost = 15;
		this.lv = lv;
		// this. is needed because the lv and hosei parameters shadow the fields.
		this.hosei = hosei;

		baseHp = 28;
		baseStr = 1;
		baseDef = 1;
		baseSpd = 20;
		baseMgc = 20;
		baseMdf = 20;
		incHp = 3;
		incStr = 1;
		incDef = 1;
		incSpd = 5;
		incMgc = 6;
		incMdf = 6;

		ele = ELE_FIRE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00031());
		skills.Add(new Skill00032());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10132(1));

		enh();
	}
}
