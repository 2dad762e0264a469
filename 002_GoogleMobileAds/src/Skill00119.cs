using UnityEngine;

public class Skill00119:SkillBase
{
	public Skill00119(){
		className = this.GetType().Name;
		name = "エアブラスト";
		power = 65;
		skillPar = 90;
		ppMax = 10;
		pp = ppMax;
		ele = 4;
		phy = 2;
		fluctPar = 100;fluctTargetSpd= -20;
	}
}
