using UnityEngine;

public class Skill00109:SkillBase
{
	public Skill00109(){
		className = this.GetType().Name;
		name = "ハゲマシンガン";
		power = 30;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = 3;
		phy = 1;
		effectPar = 50;effectType = 3;
	}
}
