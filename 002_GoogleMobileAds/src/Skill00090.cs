using UnityEngine;

public class Skill00090:SkillBase
{
	public Skill00090(){
		className = this.GetType().Name;
		name = "タックル";
		power = 40;
		skillPar = 95;
		ppMax = 35;
		pp = ppMax;
		ele = 0;
		phy = 1;
	}
}
