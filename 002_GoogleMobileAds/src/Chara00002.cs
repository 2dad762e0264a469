/// <summary>
/// Defines a rarity-1, cost-5 character with no element, fixed base stats, per-level gains and two
/// skills. It is one of the starting classes, needs both lv and hosei, and calls enh() after every
/// field is set.
/// </summary>
public class Chara00002 : CharaBase {
	public Chara00002(long lv,long hosei){
		zukanNo = 2;
		className = GetType().Name;
		name = "しぃ";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 25;
		baseStr = 9;
		baseDef = 8; 
		baseSpd = 7;
		baseMgc = 13; 
		baseMdf = 13;
		incHp = 6;
		incStr = 3;  
		incDef = 3;
		incSpd = 2; 
		incMgc = 3; 
		incMdf = 3;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00001());
		skills.Add (new Skill00006()); 

		enh ();
	}
}
