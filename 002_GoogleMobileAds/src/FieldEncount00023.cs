/*
 * Builds the longest list among these encounter classes, nineteen entries: runs of Chara00064,
 * Chara00072, Chara00091, Chara00074 and Chara00092, two Chara00094 entries, and single Chara00060
 * and Chara00070 objects.
 */
using UnityEngine;


/// <summary>
/// 遺跡の洞窟前通路、内部 出現AA一覧
/// </summary>
public class FieldEncount00023 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00023()
	{
		encountCharas.Add(new Chara00064(41));
		encountCharas.Add(new Chara00064(42));
		encountCharas.Add(new Chara00064(43));
		encountCharas.Add(new Chara00072(41));
		encountCharas.Add(new Chara00072(42));
		encountCharas.Add(new Chara00072(43));
		encountCharas.Add(new Chara00091(41));
		encountCharas.Add(new Chara00091(42));
		encountCharas.Add(new Chara00091(43));
		encountCharas.Add(new Chara00074(40));
		encountCharas.Add(new Chara00074(41));
		encountCharas.Add(new Chara00074(42));
		encountCharas.Add(new Chara00094(38));
		encountCharas.Add(new Chara00094(39));
		encountCharas.Add(new Chara00092(42));
		encountCharas.Add(new Chara00092(43));
		encountCharas.Add(new Chara00092(44));
		// Chara00060 with 45 and Chara00070 with 55 are the only classes added just once here.
		encountCharas.Add(new Chara00060(45));
		encountCharas.Add(new Chara00070(55));
	}
}
