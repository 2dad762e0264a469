/*
 * Sets a rare-7, cost-40 ELE_DENSETSU character with three skills and no drop setup, then calls
 * enh.
 */
using UnityEngine;

public class Chara00048 : CharaBase
{
	/// <summary>
	/// hosei must be supplied, as there is no default.
	/// </summary>
	public Chara00048 (long lv, long hosei)
	{
		zukanNo = 48;
		
		className = GetType ().Name;
		name = "モララエル";
		rare = 7;
		cost = 40;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 60;
		baseStr = 5;
		baseDef = 12;
		baseSpd = 6;
		baseMgc = 10;
		baseMdf = 12;
		incHp = 6;
		incStr = 2;
		incDef = 5;
		incSpd = 2;
		incMgc = 6;
		incMdf = 5;
		ele = ELE_DENSETSU;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		// Skill00042 at index 1 is shared with Chara00049, and Skill00039 at index 2 with
		// Chara00044 and Chara00050.
		skills.Add (new Skill00041 ());
		skills.Add (new Skill00042 ());
		skills.Add (new Skill00039 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
