/*
 * Configures character 98 (ELE_LIGHT, rare 7, cost 35) with three skills and a single drop entry,
 * Item10006, then calls the inherited enh.
 */
using System.Collections.Generic;
using UnityEngine;

/**
 *  モナー観音
 */
public class Chara00098 : CharaBase
{
	/// <summary>
	/// hosei has no default here, so callers must always supply it.
	/// </summary>
	public Chara00098(long lv, long hosei)
	{
		zukanNo = 98;
		className = this.GetType().Name;
		name = "モナー観音";
		rare = 7;
		cost = 35;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 41;
		baseStr = 15;
		baseDef = 13;
		baseSpd = 10;
		baseMgc = 12;
		baseMdf = 14;
		incHp = 7;
		incStr = 5;
		incDef = 4;
		incSpd = 3;
		incMgc = 3;
		incMdf = 4;
		ele = ELE_LIGHT;
		skills = new List<SkillBase>();
		skills.Add (new Skill00128());
		skills.Add (new Skill00129());
		skills.Add (new Skill00130());
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10006(1));
		enh ();
	}
}
