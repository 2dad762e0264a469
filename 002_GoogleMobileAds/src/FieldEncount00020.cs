/*
 * Fills encountCharas with ten entries: three each for Chara00045, Chara00104 and Chara00077, then
 * one Chara00051 with 60, the largest argument in this list.
 */
using UnityEngine;


/// <summary>
/// 岬の洞窟5階 出現AA一覧
/// </summary>
public class FieldEncount00020 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00020()
	{
		encountCharas.Add(new Chara00045(37));
		encountCharas.Add(new Chara00045(38));
		encountCharas.Add(new Chara00045(39));
		encountCharas.Add(new Chara00104(35));
		encountCharas.Add(new Chara00104(36));
		encountCharas.Add(new Chara00104(37));
		encountCharas.Add(new Chara00077(36));
		encountCharas.Add(new Chara00077(37));
		encountCharas.Add(new Chara00077(38));
		encountCharas.Add(new Chara00051(60));
	}
}
