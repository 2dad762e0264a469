/*
 * Constructor sets the inherited SkillBase fields for a power-60 ELE_PLANT PHY_BUTSURI skill with
 * 20 starting pp.
 */
using UnityEngine;

public class Skill00097:SkillBase
{
	public Skill00097(){
		className = this.GetType().Name;
		name = "バナナブーメラン";
		power = 60;
		skillPar = 100;
		ppMax = 20;
		pp = ppMax;
		ele = ELE_PLANT;
		phy = PHY_BUTSURI;
	}
}
