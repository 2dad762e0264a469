/*
 * Configures character 92 (ELE_GROUND) in its constructor: fixed base* and inc* stats, two skills,
 * and a drop list of four Item10003 entries plus one Item10111, then the inherited enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  ストップマン
 */
public class Chara00092 : CharaBase
{
	public Chara00092(long lv, long hosei = 0)
	{
		zukanNo = 92;
		className = this.GetType().Name;
		name = "ストップマン";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 37;
		baseStr = 11;
		baseDef = 14;
		baseSpd = 6;
		baseMgc = 6;
		baseMdf = 6;
		incHp = 7;
		incStr = 4;
		incDef = 5;
		incSpd = 1;
		incMgc = 2;
		incMdf = 2;
		ele = ELE_GROUND;
		skills = new List<SkillBase>();
		skills.Add (new Skill00120());
		skills.Add (new Skill00121()); 
		// dropItemPar takes the shared DROP_ITEM_PAR_BASE constant rather than a value specific to
		// this character.
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10111(1));
		enh ();
	}
}
