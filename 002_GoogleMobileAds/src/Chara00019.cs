/*
 * Defines one character type: its constructor sets fixed stats, three skills and eight drop
 * entries on CharaBase fields and ends by calling enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00019 : CharaBase
{
	public Chara00019(long lv, long hosei) : base()
	{
		zukanNo = 19;
		className = GetType().Name;

		name = "自転車8頭身";
		rare = 4;
		cost = 20;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 30;
		baseStr = 15;
		baseDef = 12;
		baseSpd = 15;
		baseMgc = 11;
		baseMdf = 12;
		incHp = 5;
		incStr = 4;
		incDef = 3;
		incSpd = 6;
		incMgc = 2;
		incMdf = 3;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00021());
		skills.Add(new Skill00022());
		// Three skills are added, one more than most classes in this set; Skill00021 and
		// Skill00022 also appear on Chara00016.
		skills.Add(new Skill00053());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10003(1));
		dropItems.Add(new Item10127(1));

		enh();
	}
}
