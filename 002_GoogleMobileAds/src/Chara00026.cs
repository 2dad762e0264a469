/*
 * Sets fixed data on CharaBase fields for catalog entry 26: thunder element, one skill and five
 * drop entries, then enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00026 : CharaBase
{
	public Chara00026(long lv, long hosei = 0) : base()
	{
		zukanNo = 26;
		className = GetType().Name;

		name = "3ゲットロボ";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;

		// HP and Def start at 33 and the rest at 3; every growth value is 3.
		baseHp = 33;
		baseStr = 3;
		baseDef = 33;
		baseSpd = 3;
		baseMgc = 3;
		baseMdf = 3;
		incHp = 3;
		incStr = 3;
		incDef = 3;
		incSpd = 3;
		incMgc = 3;
		incMdf = 3;

		ele = ELE_THUNDER;

		skills = new List<SkillBase>();
		skills.Add(new Skill00029());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10129(1));

		enh();
	}
}
