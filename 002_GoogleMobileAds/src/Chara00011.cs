/*
 * Sets up one CharaBase character through its constructor alone: a fixed stat table, ice element,
 * two skills and a six-entry drop list, ending with enh().
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00011 : CharaBase
{
	public Chara00011(long lv, long hosei) : base()
	{
		zukanNo = 11;
		className = GetType().Name;

		name = "ダディクール";
		rare = 5;
		cost = 25;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 32;
		baseStr = 11;
		baseDef = 12;
		baseSpd = 11;
		baseMgc = 14;
		baseMdf = 15;
		incHp = 6;
		incStr = 2;
		incDef = 3;
		incSpd = 2;
		incMgc = 5;
		incMdf = 6;

		ele = ELE_ICE;

		// Assigning a new list discards any skills set by base(), so the list holds exactly
		// Skill00014 and Skill00015.
		skills = new List<SkillBase>();
		skills.Add(new Skill00014());
		skills.Add(new Skill00015());

		dropItemPar = DROP_ITEM_PAR_BASE;

		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10123(1));

		enh();
	}
}
