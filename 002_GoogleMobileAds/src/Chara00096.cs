/*
 * Configures character 96 (ELE_WATER) with stats weighted toward HP and Mdf, two skills, and seven
 * drop entries (six Item10003 and one Item00052), then calls enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  プリン
 */
public class Chara00096 : CharaBase
{
	public Chara00096(long lv, long hosei = 0)
	{
		zukanNo = 96;
		className = this.GetType().Name;
		name = "プリン";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 40;
		baseStr = 5;
		baseDef = 8;
		baseSpd = 3;
		baseMgc = 9;
		baseMdf = 15;
		incHp = 8;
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
		// Chara00097 has the same skills and every base stat except HP, but lists four Item10003
		// instead of six.
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item00052(1));
		enh ();
	}
}
