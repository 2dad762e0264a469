/*
 * Configures character 95 (ELE_GROUND, rare 1, cost 5) with a single skill, an HP-heavy stat
 * spread and five drop entries, then calls the inherited enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  バームクーヘン
 */
public class Chara00095 : CharaBase
{
	public Chara00095(long lv, long hosei = 0)
	{
		zukanNo = 95;
		className = this.GetType().Name;
		name = "バームクーヘン";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;
		// HP starts at 50 with inc 10, while every other stat is 5 with inc 2.
		baseHp = 50;
		baseStr = 5;
		baseDef = 5;
		baseSpd = 5;
		baseMgc = 5;
		baseMdf = 5;
		incHp = 10;
		incStr = 2;
		incDef = 2;
		incSpd = 2;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_GROUND;
		skills = new List<SkillBase>();
		skills.Add (new Skill00125());
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10135(1));
		enh ();
	}
}
