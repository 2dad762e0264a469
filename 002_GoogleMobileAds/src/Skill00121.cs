using UnityEngine;

public class Skill00121:SkillBase
{
	public Skill00121(){
		className = this.GetType().Name;
		name = "グラウンドパンチ";
		power = 75;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = 7;
		phy = 1;
		fluctPar = 20;fluctTargetSpd=-50;
	}
}
