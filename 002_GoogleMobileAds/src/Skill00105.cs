using UnityEngine;

public class Skill00105:SkillBase
{
	public Skill00105(){
		className = this.GetType().Name;
		name = "しびれほうし";
		power = 0;
		skillPar = 65;
		ppMax = 15;
		pp = ppMax;
		ele = 3;
		phy = 0;
		effectPar = 100;effectType = 1;
	}
}
