/// <summary>
/// Defines a rarity-1, cost-5 character with no element, three skills and a six-entry drop list of
/// five Item10003 and one Item10115 at DROP_ITEM_PAR_BASE. It is one of the three starting classes
/// that CharaBox seeds. hosei defaults to 0, and enh() runs after all fields are set.
/// </summary>
public class Chara00007 : CharaBase {
	public Chara00007(long lv,long hosei = 0){
		zukanNo = 7;
		className = GetType().Name;
		name = "ギコ";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 22;
		baseStr = 14;
		baseDef = 11; 
		baseSpd = 14;
		baseMgc = 7; 
		baseMdf = 7;
		incHp = 5;
		incStr = 4;  
		incDef = 3;
		incSpd = 4; 
		incMgc = 2; 
		incMdf = 2;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase>();
		skills.Add (new Skill00002());
		skills.Add (new Skill00003());
		skills.Add (new Skill00005());
		
		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10115(1));

		enh ();
	}
}
