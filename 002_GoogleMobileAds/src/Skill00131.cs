using UnityEngine;

public class Skill00131:SkillBase
{
	public Skill00131(){
		className = this.GetType().Name;
		name = "ミステリーボール";
		power = 70;
		skillPar = 100;
		ppMax = 10;
		pp = ppMax;
		ele = 9;
		phy = 2;
		effectPar = 50;effectType = 2;
		fluctPar = 50;fluctTargetMgc =-20;
	}
}
