/*
 * Sets a rare-6 ELE_DENSETSU character with a single skill and no drops, then calls enh.
 */
using UnityEngine;

public class Chara00049 : CharaBase
{
	public Chara00049 (long lv, long hosei)
	{
		zukanNo = 49;
		
		className = GetType ().Name;
		name = "ミニモララエル";
		rare = 6;
		cost = 30;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		// These values are slightly lower than or equal to those in Chara00048, for example baseHp
		// 59 against 60.
		baseHp = 59;
		baseStr = 3;
		baseDef = 11;
		baseSpd = 5;
		baseMgc = 10;
		baseMdf = 12;
		incHp = 5;
		incStr = 2;
		incDef = 5;
		incSpd = 2;
		incMgc = 6;
		incMdf = 5;
		ele = ELE_DENSETSU;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// This is the only skill, the same one Chara00048 holds at index 1.
		skills.Add (new Skill00042 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
