using UnityEngine;

public class Skill00080:SkillBase
{
	public Skill00080(){
		className = this.GetType().Name;
		name = "木遁・寄生木";
		power = 50;
		skillPar = 70;
		ppMax = 15;
		pp = ppMax;
		ele = 3;
		phy = 1;
		effectPar = 100;effectType = 3;
	}
}
