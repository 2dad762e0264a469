/*
 * Sets one character type's fixed data on CharaBase fields, with wind element, two skills and six
 * drop entries, then calls enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00016 : CharaBase
{
	public Chara00016(long lv, long hosei) : base()
	{
		zukanNo = 16;
		className = GetType().Name;

		name = "ブーン";
		rare = 2;
		cost = 10;
		// The parameters shadow the fields of the same name, so this.lv and this.hosei are needed
		// to store them.
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 24;
		baseStr = 12;
		baseDef = 8;
		baseSpd = 16;
		baseMgc = 12;
		baseMdf = 8;
		incHp = 3;
		incStr = 3;
		incDef = 2;
		incSpd = 7;
		incMgc = 3;
		incMdf = 2;

		ele = ELE_WIND;

		skills = new List<SkillBase>();
		skills.Add(new Skill00021());
		skills.Add(new Skill00022());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10002(1));
		dropItems.Add(new Item10110(1));

		enh();
	}
}
