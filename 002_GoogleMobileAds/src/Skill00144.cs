using UnityEngine;

public class Skill00144:SkillBase
{
	public Skill00144(){
		className = this.GetType().Name;
		name = "ドリフト";
		power = 20;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = 0;
		phy = 1;
		fluctPar = 100;fluctMySpd = 20;
	}
}
