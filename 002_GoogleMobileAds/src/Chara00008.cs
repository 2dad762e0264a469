/// <summary>
/// Defines a rarity-3, cost-15 character with no element and two skills, whose Mgc and Mdf gain 5
/// per level. Its drops are five Item10003 and one Item10121 at DROP_ITEM_PAR_BASE. Both lv and
/// hosei are required, and enh() runs only after every field is assigned.
/// </summary>
public class Chara00008 : CharaBase {
	public Chara00008(long lv,long hosei){
		zukanNo = 8;
		className = GetType().Name;
		name = "みんな～";
		rare = 3;
		cost = 15;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 28;
		baseStr = 13;
		baseDef = 13; 
		baseSpd = 7;
		baseMgc = 12; 
		baseMdf = 12;
		incHp = 4;
		incStr = 3;  
		incDef = 3;
		incSpd = 2; 
		incMgc = 5; 
		incMdf = 5;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase>();
		skills.Add (new Skill00001());
		skills.Add (new Skill00042());

		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10003(1));
		dropItems.Add (new Item10121(1));

		enh ();
	}
}
