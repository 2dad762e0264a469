/*
 * A constructor-only CharaBase subclass with one skill and the shortest drop list in this set, one
 * entry each of two items; enh() runs last.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00025 : CharaBase
{
	public Chara00025(long lv, long hosei) : base()
	{
		zukanNo = 25;
		className = GetType().Name;

		name = "ちんぽっぽ";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 18;
		baseStr = 8;
		baseDef = 9;
		baseSpd = 12;
		baseMgc = 18;
		baseMdf = 15;
		incHp = 3;
		incStr = 2;
		incDef = 2;
		incSpd = 3;
		incMgc = 7;
		incMdf = 4;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		// Only one skill is added, so the list has one entry.
		skills.Add(new Skill00028());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10001(1));
		dropItems.Add(new Item10002(1));

		enh();
	}
}
