/// <summary>
/// Defines a rarity-1, cost-5 character with no element, fixed base stats, per-level gains and two
/// skills. It is one of the three starting classes, needs both lv and hosei, and calls enh() after
/// every field is set.
/// </summary>
public class Chara00001 : CharaBase {
	public Chara00001(long lv,long hosei){
		zukanNo = 1;
		className = GetType().Name;
		name = "モナー";
		rare = 1;
		cost = 5;
		this.lv = lv;
		this.hosei = hosei;
		baseHp = 21;
		baseStr = 12;
		baseDef = 10; 
		baseSpd = 11;
		baseMgc = 12; 
		baseMdf = 9;
		incHp = 5;
		incStr = 3;  
		incDef = 3;
		incSpd = 3; 
		incMgc = 3; 
		incMdf = 3;
		ele = ELE_NONE;
		skills = new System.Collections.Generic.List<SkillBase> ();
		skills.Add (new Skill00001());
		skills.Add (new Skill00036());

		enh ();
	}
}
