/// <summary>
/// Defines a rarity-3, cost-15 character with no element and three skills. Its six-entry drop list
/// holds five Item10001 and one Item10116, with dropItemPar set to DROP_ITEM_PAR_BASE. hosei
/// defaults to 0, and enh() runs only after every field, drops included, is assigned.
/// </summary>
public class Chara00003 : CharaBase {
	public Chara00003(long lv,long hosei = 0){
		zukanNo = 3;
		className = GetType().Name;
		name = "8等身";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 26;
		baseStr = 14;
		baseDef = 13; 
		baseSpd = 12;
		baseMgc = 13; 
		baseMdf = 7;
		incHp = 6;
		incStr = 4;  
		incDef = 3;
		incSpd = 4; 
		incMgc = 3; 
		incMdf = 2;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase>();
		skills.Add (new Skill00002());
		skills.Add (new Skill00008());
		skills.Add (new Skill00005());

		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10001(1));
		dropItems.Add (new Item10116(1));

		enh ();
	}
}
