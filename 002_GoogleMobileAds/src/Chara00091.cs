/*
 * Configures character 91 (ELE_WIND) with fixed stats, three skills and a drop list of four
 * Item10002 and one Item10126; hosei is 0 when omitted.
 */
using System.Collections.Generic; 
using UnityEngine;

/**
 *  ジュウシマツ
 */
public class Chara00091 : CharaBase
{
	public Chara00091(long lv, long hosei = 0)
	{
		zukanNo = 91;
		className = this.GetType().Name;
		name = "ジュウシマツ";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 24;
		baseStr = 12;
		baseDef = 10;
		baseSpd = 10;
		baseMgc = 13;
		baseMdf = 11;
		incHp = 4;
		incStr = 4;
		incDef = 3;
		incSpd = 3;
		incMgc = 4;
		incMdf = 3;
		ele = ELE_WIND;
		skills = new List<SkillBase>();
		skills.Add (new Skill00117());
		skills.Add (new Skill00118());
		skills.Add (new Skill00119()); 
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10126(1));
		// enh is called only after skills, stats and drops are assigned, so anything it reads from
		// these fields sees this character's final values.
		enh ();
	}
}
