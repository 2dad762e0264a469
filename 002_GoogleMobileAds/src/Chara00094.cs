/*
 * Configures character 94 (ELE_WIND) with fixed stats, two skills and five drop entries (four
 * Item10002 and one Item00051), ending with the inherited enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  パラシューモナー
 */
public class Chara00094 : CharaBase
{
	public Chara00094(long lv, long hosei = 0)
	{
		zukanNo = 94;
		className = this.GetType().Name;
		name = "パラシューモナー";
		rare = 2;
		cost = 10;
		// lv and hosei come from the caller; every other value below is a constant for this
		// character.
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 30;
		baseStr = 12;
		baseDef = 12;
		baseSpd = 10;
		baseMgc = 8;
		baseMdf = 8;
		incHp = 5;
		incStr = 4;
		incDef = 4;
		incSpd = 3;
		incMgc = 2;
		incMdf = 3;
		ele = ELE_WIND;
		skills = new List<SkillBase>();
		skills.Add (new Skill00123());
		skills.Add (new Skill00124()); 
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item00051(1));
		enh ();
	}
}
