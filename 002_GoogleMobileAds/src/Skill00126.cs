/*
 * Constructor sets the inherited SkillBase fields for a power-1 skill that turns on damageMirror
 * with damageMirrorPar 200, limited to PHY_BUTSURI, plus a setsumei text.
 */
using UnityEngine;

public class Skill00126:SkillBase
{
	public Skill00126(){
		className = this.GetType().Name;
		name = "ぷるん";
		power = 1;
		skillPar = 100;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		damageMirror = true;
		damageMirrorPar = 200;
		damageMirrorPhy = PHY_BUTSURI;
		setsumei = "受けた物理技のダメージを2倍で返す";
	}
}
