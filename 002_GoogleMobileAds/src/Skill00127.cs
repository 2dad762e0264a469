/*
 * Constructor sets the inherited SkillBase fields for a power-1 skill that turns on damageMirror
 * with damageMirrorPar 200, limited to PHY_TOKUSYU, plus a setsumei text.
 */
using UnityEngine;

public class Skill00127:SkillBase
{
	public Skill00127(){
		className = this.GetType().Name;
		name = "ぷるるん";
		power = 1;
		skillPar = 100;
		ppMax = 30;
		pp = ppMax;
		ele = ELE_NONE;
		phy = PHY_BUTSURI;
		damageMirror = true;
		damageMirrorPar = 200;
		damageMirrorPhy = PHY_TOKUSYU;
		setsumei = "受けた特殊技のダメージを2倍で返す";
	}
}
