/*
 * Configures character 89 in its constructor with fixed base* and inc* stats and no element
 * (ELE_NONE). It adds two skills and a drop list of four Item10002 plus one Item10007, then calls
 * the inherited enh once every field is assigned.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 * 						トンファー使い
 */
public class Chara00089 : CharaBase
{

	public Chara00089(long lv, long hosei = 0)
	{
		zukanNo = 89;
		className = this.GetType().Name;
		name = "トンファー使い";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 29;
		baseStr = 15;
		baseDef = 15;
		baseSpd = 11;
		baseMgc = 7;
		baseMdf = 8;
		incHp = 5;
		incStr = 5;
		incDef = 5;
		incSpd = 3;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_NONE;
		skills = new List<SkillBase>();
		skills.Add (new Skill00106 ());
		skills.Add (new Skill00110 ());
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10007(1));
		enh ();
	}
}
