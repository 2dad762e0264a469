/*
 * Appends eight entries to encountCharas in the constructor; every object is created as soon as
 * this class is instantiated, not when an entry is later read.
 */
using UnityEngine;


/// <summary>
/// 古の洞窟出現AA一覧
/// </summary>
public class FieldEncount00012 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00012()
	{
		encountCharas.Add(new Chara00033(33));
		encountCharas.Add(new Chara00033(34));
		encountCharas.Add(new Chara00033(35));
		encountCharas.Add(new Chara00005(41));
		encountCharas.Add(new Chara00020(33));
		encountCharas.Add(new Chara00020(34));
		encountCharas.Add(new Chara00020(35));
		encountCharas.Add(new Chara00021(38));
	}
}
