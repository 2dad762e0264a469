/*
 * Defines a CharaBase character with the same single skill as Chara00026, Mdf of 33, growth of 6
 * on HP, Def and Mdf, and a three-entry drop list, then calls enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00027 : CharaBase
{
	public Chara00027(long lv, long hosei) : base()
	{
		zukanNo = 27;
		className = GetType().Name;

		name = "3ゲットスーパーロボ";
		rare = 6;
		// Cost is 33 here, not a multiple of 5 like the other costs in this set.
		cost = 33;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 33;
		baseStr = 3;
		baseDef = 33;
		baseSpd = 3;
		baseMgc = 3;
		baseMdf = 33;
		incHp = 6;
		incStr = 3;
		incDef = 6;
		incSpd = 3;
		incMgc = 3;
		incMdf = 6;

		ele = ELE_THUNDER;

		skills = new List<SkillBase>();
		skills.Add(new Skill00029());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10129(1));

		enh();
	}
}
