/*
 * Third of the Skill00040 trio alongside Chara00045 and Chara00046, with the same drop list, but
 * its stats lean toward Mgc and Mdf rather than Str or Def.
 */
using UnityEngine;

public class Chara00047 : CharaBase
{
	public Chara00047 (long lv, long hosei = 0)
	{
		zukanNo = 47;
		
		className = GetType ().Name;
		name = "サンドイッチ";
		rare = 4;
		cost = 20;
		
		
		this.lv = lv;
		this.hosei = hosei;
		
		baseHp = 33;
		baseStr = 10;
		baseDef = 10;
		baseSpd = 12;
		// baseMgc 13 and incMgc 6 are the highest values in this block, where the sibling classes
		// peak in Str or Def.
		baseMgc = 13;
		baseMdf = 12;
		incHp = 5;
		incStr = 2;
		incDef = 2;
		incSpd = 3;
		incMgc = 6;
		incMdf = 5;
		ele = ELE_NONE;
		
		//スキル
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00040 ());
		//ドロップアイテム
		dropItemPar = DROP_ITEM_PAR_BASE;
		// The drop list is identical to the one in Chara00045: eleven entries, two each of
		// Item10001 to Item10004 and one each of Item10005 to Item10007.
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10001 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10002 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10003 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10004 (1));
		dropItems.Add (new Item10005 (1));
		dropItems.Add (new Item10006 (1));
		dropItems.Add (new Item10007 (1));
		
		enh ();
	}
}
