/*
 * A constructor-only subclass of CharaBase that sets catalog number 10, fixed stats, skills and
 * drops from its own constants and the caller's lv and hosei, then runs enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00010 : CharaBase
{
	public Chara00010(long lv, long hosei) : base()
	{
		zukanNo = 10;
		// GetType().Name yields the runtime class name, so className matches the class without a
		// hand-typed string.
		className = GetType().Name;

		name = "ズコー";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 24;
		baseStr = 11;
		baseDef = 12;
		baseSpd = 7;
		baseMgc = 9;
		baseMdf = 12;
		incHp = 4;
		incStr = 2;
		incDef = 4;
		incSpd = 4;
		incMgc = 2;
		incMdf = 4;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00001());
		skills.Add(new Skill00002());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10115(1));

		enh();
	}
}
