/*
 * Configures character 93 (ELE_LIGHT, rare 5, cost 25) with two skills and the longest drop list
 * among these characters, fourteen entries across six item types, then calls the inherited enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  スーパーモナーマン
 */
public class Chara00093 : CharaBase
{
	public Chara00093(long lv, long hosei = 0)
	{
		zukanNo = 93;
		className = this.GetType().Name;
		name = "スーパーモナーマン";
		rare = 5;
		cost = 25;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 40;
		baseStr = 12;
		baseDef = 10;
		baseSpd = 11;
		baseMgc = 12;
		baseMdf = 10;
		incHp = 7;
		incStr = 4;
		incDef = 3;
		incSpd = 3;
		incMgc = 4;
		incMdf = 3;
		ele = ELE_LIGHT;
		skills = new List<SkillBase>();
		skills.Add (new Skill00036());
		skills.Add (new Skill00122()); 
		dropItemPar = DROP_ITEM_PAR_BASE;
		// Each Add creates a separate item instance, so repeated types appear as distinct entries:
		// 4 Item10001, 4 Item10003, 3 Item10004 and one each of the rest.
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10004(1));
		dropItems.Add (new Item10004(1));
		dropItems.Add (new Item10004(1));
		dropItems.Add (new Item10006(1));
		dropItems.Add (new Item10118(1));
		dropItems.Add (new Item10116(1));
		enh ();
	}
}
