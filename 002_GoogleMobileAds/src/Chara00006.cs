/// <summary>
/// Defines a rarity-3, cost-15 character built on strength: base Str is 21 with a gain of 6 per
/// level, while Mgc is 3 with a gain of 1. Its drops are five Item10001 and one Item10120. Both lv
/// and hosei are required, and enh() runs last.
/// </summary>
public class Chara00006 : CharaBase {
	public Chara00006(long lv,long hosei){
		zukanNo = 6;
		className = GetType().Name;
		name = "壁殴り代行（バイト）";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 27;
		baseStr = 21;
		baseDef = 16; 
		baseSpd = 13;
		baseMgc = 3; 
		baseMdf = 5;
		incHp = 5;
		incStr = 6;  
		incDef = 5;
		incSpd = 4; 
		incMgc = 1; 
		incMdf = 1;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase>();
		skills.Add (new Skill00004());
		skills.Add (new Skill00005());
		skills.Add (new Skill00010());

		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10120(1));

		enh ();
	}
}
