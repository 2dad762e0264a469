/*
 * Sets up character 88 entirely in its constructor. It stores the caller's lv and hosei, fills
 * fixed base* and inc* stat values, sets element ELE_PLANT, adds three skills and five drop
 * entries, and calls the inherited enh last.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  オマエダケ
 */
public class Chara00088 : CharaBase
{
	public Chara00088 (long lv, long hosei = 0)
	{
		zukanNo = 88;
		className = this.GetType().Name;
		name = "オマエダケ";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 32;
		baseStr = 3;
		baseDef = 13;
		baseSpd = 2;
		baseMgc = 12;
		baseMdf = 18;
		incHp = 6;
		incStr = 1;
		incDef = 4;
		incSpd = 1;
		incMgc = 4;
		incMdf = 5;
		ele = ELE_PLANT;
		skills = new List<SkillBase>();
		skills.Add (new Skill00103());
		skills.Add (new Skill00104()); 
		skills.Add (new Skill00105()); 
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10140(1));
		enh ();
	}
}
