/*
 * Configures character 100 (ELE_DARK, rare 7, cost 41) with every base stat at 8 except HP at 88,
 * four skills and one drop entry, then calls enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  tanasinn
 */
public class Chara00100 : CharaBase
{
	public Chara00100(long lv, long hosei)
	{
		zukanNo = 100;
		className = this.GetType().Name;
		name = "tanasinn";
		rare = 7;
		cost = 41;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 88;
		baseStr = 8;
		baseDef = 8;
		baseSpd = 8;
		baseMgc = 8;
		baseMdf = 8;
		incHp = 12;
		incStr = 3;
		incDef = 3;
		incSpd = 3;
		incMgc = 3;
		incMdf = 3;
		ele = ELE_DARK;
		skills = new List<SkillBase>();
		skills.Add (new Skill00134());
		skills.Add (new Skill00135());
		skills.Add (new Skill00136());
		skills.Add (new Skill00137());
		// Uses the literal 100 for dropItemPar instead of DROP_ITEM_PAR_BASE.
		dropItemPar = 100;
		dropItems.Add (new Item10144(1));
		enh ();
	}
}
