/// <summary>
/// Defines a rarity-2, cost-10 character with no element and two skills. Its six-entry drop list
/// holds five Item10002 and one Item10117, with dropItemPar at DROP_ITEM_PAR_BASE. hosei defaults
/// to 0, and enh() runs only after every field, drops included, is set.
/// </summary>
public class Chara00004 : CharaBase {
	public Chara00004(long lv,long hosei = 0){
		zukanNo = 4;
		className = GetType().Name;
		name = "1さん";
		rare = 2;
		cost = 10;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 23;
		baseStr = 6;
		baseDef = 11; 
		baseSpd = 12;
		baseMgc = 15; 
		baseMdf = 13;
		incHp = 5;
		incStr = 3;  
		incDef = 3;
		incSpd = 4; 
		incMgc = 3; 
		incMdf = 3;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00001());
		skills.Add (new Skill00009()); 

		dropItemPar = DROP_ITEM_PAR_BASE;
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10002(1));
		dropItems.Add (new Item10117(1));

		enh ();
	}
}
