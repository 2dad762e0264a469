/*
 * Sets a rare-7, cost-40 ELE_DENSETSU character with balanced Str, Spd and Mgc, three skills and
 * no drops, then calls enh.
 */
using UnityEngine;

public class Chara00050 : CharaBase
{
	/// <summary>
	/// hosei is required here and has no default.
	/// </summary>
	public Chara00050 (long lv, long hosei)
	{
		zukanNo = 50;
		
		className = GetType ().Name;
		name = "ギコエル";
		rare = 7;
		cost = 40;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 55;
		baseStr = 12;
		baseDef = 7;
		baseSpd = 12;
		baseMgc = 12;
		baseMdf = 7;
		incHp = 5;
		incStr = 5;
		incDef = 3;
		incSpd = 5;
		incMgc = 5;
		incMdf = 3;
		ele = ELE_DENSETSU;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00043 ());
		skills.Add (new Skill00044 ());
		// Skill00039 comes last again, in the same position as in Chara00044 and Chara00048.
		skills.Add (new Skill00039 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
