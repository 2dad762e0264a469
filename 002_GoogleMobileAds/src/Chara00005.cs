/// <summary>
/// Defines a rarity-3, cost-15 thunder-element character with three skills and a base speed of only
/// 2. Its six-entry drop list holds five Item10003 and one Item10119 at DROP_ITEM_PAR_BASE. hosei
/// defaults to 0, and enh() runs only after all fields are set.
/// </summary>
public class Chara00005 : CharaBase {
	public Chara00005(long lv,long hosei = 0){
		zukanNo = 5;
		className = GetType().Name;
		name = "テレホマン";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 30;
		baseStr = 12;
		baseDef = 14; 
		baseSpd = 2;
		baseMgc = 14; 
		baseMdf = 13;
		incHp = 5;
		incStr = 3;  
		incDef = 3;
		incSpd = 3; 
		incMgc = 3; 
		incMdf = 3;
		ele = ELE_THUNDER;
		skills = new System.Collections.Generic.List<SkillBase>();
		skills.Add (new Skill00001());
		skills.Add (new Skill00007());
		skills.Add (new Skill00011());

		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10119(1));

		enh ();
	}
}
