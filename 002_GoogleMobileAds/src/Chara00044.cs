/*
 * Sets a rare-7, cost-35 character with ELE_DENSETSU, an even stat spread and three skills, and
 * calls enh without setting any drops.
 */
using UnityEngine;

public class Chara00044 : CharaBase
{
	/// <summary>
	/// Both lv and hosei are required, since hosei has no default.
	/// </summary>
	public Chara00044 (long lv, long hosei)
	{
		zukanNo = 44;
		
		className = GetType ().Name;
		name = "モナファー";
		rare = 7;
		cost = 35;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 55;
		baseStr = 10;
		baseDef = 10;
		baseSpd = 10;
		baseMgc = 10;
		baseMdf = 10;
		incHp = 6;
		incStr = 4;
		incDef = 4;
		incSpd = 4;
		incMgc = 4;
		incMdf = 4;
		ele = ELE_DENSETSU;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00036 ());
		skills.Add (new Skill00035 ());
		// Skill00039 is placed last, which is also its position in Chara00048 and Chara00050.
		skills.Add (new Skill00039 ());
		//ドロップアイテム
		
		
		enh ();
	}
}
