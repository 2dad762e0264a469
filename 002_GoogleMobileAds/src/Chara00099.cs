/*
 * Configures character 99 (ELE_DARK, rare 7) with three skills and one drop entry, Item10007.
 * hosei must be passed because it has no default, and enh runs last.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  モナ魔神
 */
public class Chara00099 : CharaBase
{
	public Chara00099(long lv, long hosei)
	{
		zukanNo = 99;
		className = this.GetType().Name;
		name = "モナ魔神";
		rare = 7;
		cost = 35;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 44;
		baseStr = 12;
		baseDef = 15;
		baseSpd = 6;
		baseMgc = 12;
		baseMdf = 16;
		incHp = 8;
		incStr = 3;
		incDef = 5;
		incSpd = 2;
		incMgc = 3;
		incMdf = 5;
		ele = ELE_DARK;
		skills = new List<SkillBase>();
		skills.Add (new Skill00131());
		skills.Add (new Skill00132());
		skills.Add (new Skill00133());
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10007(1));
		enh ();
	}
}
