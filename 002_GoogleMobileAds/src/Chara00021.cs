/*
 * Sets fixed data for catalog entry 21 on CharaBase fields: stats close to Chara00020's, two
 * skills and five drop entries, then enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00021 : CharaBase
{
	public Chara00021(long lv, long hosei = 0) : base()
	{
		zukanNo = 21;
		className = GetType().Name;

		name = "鍛えた野球民";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 23;
		baseStr = 17;
		baseDef = 14;
		baseSpd = 12;
		baseMgc = 10;
		baseMdf = 9;
		incHp = 4;
		incStr = 5;
		incDef = 5;
		incSpd = 3;
		incMgc = 2;
		incMdf = 3;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00004());
		// Skill00004 is shared with Chara00020; Skill00121 is the addition here.
		skills.Add(new Skill00121());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10128(1));

		enh();
	}
}
