/*
 * Sets a rare-3 ice-element character with one skill and no drop setup, then calls enh.
 */
using UnityEngine;

public class Chara00043 : CharaBase
{
	/// <summary>
	/// hosei has no default here, so callers must always supply it.
	/// </summary>
	public Chara00043 (long lv, long hosei)
	{
		zukanNo = 43;
		
		className = GetType ().Name;
		name = "ツン";
		rare = 3;
		cost = 15;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 28;
		baseStr = 7;
		baseDef = 11;
		baseSpd = 13;
		baseMgc = 15;
		baseMdf = 11;
		incHp = 4;
		incStr = 1;
		incDef = 2;
		incSpd = 4;
		incMgc = 6;
		incMdf = 5;
		ele = ELE_ICE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Only this single skill is added, and no dropItemPar or dropItems assignments follow.
		skills.Add (new Skill00018 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
