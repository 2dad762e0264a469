/*
 * Configures character 90 (rare 7, cost 35, ELE_DENSETSU) with three skills and five drop entries,
 * finishing with the inherited enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 * 						カミ
 */
public class Chara00090 : CharaBase
{

	/// <summary>
	/// Unlike the constructors that default hosei to 0, this one has no default, so every caller
	/// must pass hosei explicitly.
	/// </summary>
	public Chara00090(long lv, long hosei)
	{
		zukanNo = 90;
		className = this.GetType().Name;
		name = "カミ";
		rare = 7;
		cost = 35;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 50;
		baseStr = 13;
		baseDef = 13;
		baseSpd = 11;
		baseMgc = 13;
		baseMdf = 5;
		incHp = 5;
		incStr = 5;
		incDef = 5;
		incSpd = 4;
		incMgc = 5;
		incMdf = 2;
		ele = ELE_DENSETSU;
		skills = new List<SkillBase>();
		skills.Add (new Skill00107());
		skills.Add (new Skill00108 ());
		skills.Add (new Skill00109 ());
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10007(1));
		enh ();
	}
}
