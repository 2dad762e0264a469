/*
 * Sets a ground-element character whose stats are all in HP and Str, with two skills, and calls
 * enh without touching the drop fields.
 */
using UnityEngine;

public class Chara00042 : CharaBase
{
	public Chara00042 (long lv, long hosei = 0)
	{
		zukanNo = 42;
		
		className = GetType ().Name;
		name = "隕石";
		rare = 6;
		cost = 30;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 80;
		baseStr = 20;
		// baseDef, baseSpd, baseMgc and baseMdf are all 0, and so are the matching inc values
		// below.
		baseDef = 0;
		baseSpd = 0;
		baseMgc = 0;
		baseMdf = 0;
		incHp = 15;
		incStr = 10;
		incDef = 0;
		incSpd = 0;
		incMgc = 0;
		incMdf = 0;
		ele = ELE_GROUND;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00038 ());
		// No drop rate or items are set after this, so both keep whatever CharaBase leaves.
		skills.Add (new Skill00049 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
