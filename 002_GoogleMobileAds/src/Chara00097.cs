/*
 * Configures character 97 (ELE_WATER, rare 4) with Skill00126 and Skill00127, five drop entries,
 * and the inherited enh call last.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  ビックプリン
 */
public class Chara00097 : CharaBase
{
	public Chara00097(long lv, long hosei = 0)
	{
		zukanNo = 97;
		className = this.GetType().Name;
		name = "ビックプリン";
		rare = 4;
		cost = 20;
		this.lv = lv;
		this.hosei = hosei;
		// Only HP differs from Chara00096's stat block: base 50 and inc 10 instead of 40 and 8.
		baseHp = 50;
		baseStr = 5;
		baseDef = 8;
		baseSpd = 3;
		baseMgc = 9;
		baseMdf = 15;
		incHp = 10;
		incStr = 1;
		incDef = 2;
		incSpd = 1;
		incMgc = 3;
		incMdf = 6;
		ele = ELE_WATER;
		skills = new List<SkillBase>();
		skills.Add (new Skill00126());
		skills.Add (new Skill00127());
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item00052(1));
		enh ();
	}
}
