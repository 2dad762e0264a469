using UnityEngine;

public class Skill00092:SkillBase
{
	public Skill00092(){
		className = this.GetType().Name;
		name = "あわ";
		power = 30;
		skillPar = 100;
		ppMax = 35;
		pp = ppMax;
		ele = 0;
		phy = 2;
		fluctPar = 50;fluctTargetSpd=-50;
	}
}
