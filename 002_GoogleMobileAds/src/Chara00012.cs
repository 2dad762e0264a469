/*
 * Defines a CharaBase character whose constructor assigns its fixed data and calls enh() after
 * every field is in place.
 */
using UnityEngine;
using System.Collections.Generic;

public class Chara00012 : CharaBase
{
	/// <summary>
	/// hosei defaults to 0, so callers may pass only lv.
	/// </summary>
	public Chara00012(long lv, long hosei = 0) : base()
	{
		zukanNo = 12;
		className = GetType().Name;

		name = "ダンベルマン";
		rare = 4;
		cost = 20;
		this.lv = lv;
		this.hosei = hosei;

		baseHp = 37;
		baseStr = 13;
		baseDef = 15;
		baseSpd = 12;
		baseMgc = 6;
		baseMdf = 7;
		incHp = 6;
		incStr = 5;
		incDef = 6;
		incSpd = 4;
		incMgc = 1;
		incMdf = 1;

		ele = ELE_NONE;

		skills = new List<SkillBase>();
		skills.Add(new Skill00004());
		skills.Add(new Skill00016());

		dropItemPar = DROP_ITEM_PAR_BASE;

		// dropItems is not re-created here, so entries append to the list the base class provides.
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10004(1));
		dropItems.Add(new Item10124(1));

		enh();
	}
}
