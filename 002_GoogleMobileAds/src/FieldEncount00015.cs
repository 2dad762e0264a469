/*
 * Populates encountCharas with twelve objects in constructor order.
 */
using UnityEngine;


/// <summary>
/// 青い岩山3階出現AA一覧
/// </summary>
public class FieldEncount00015 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00015()
	{
		encountCharas.Add(new Chara00095(36));
		encountCharas.Add(new Chara00095(37));
		encountCharas.Add(new Chara00095(38));
		encountCharas.Add(new Chara00104(34));
		encountCharas.Add(new Chara00104(35));
		encountCharas.Add(new Chara00104(36));
		// Chara00059 is added only once, with 38, unlike the classes around it, which get three
		// consecutive arguments each.
		encountCharas.Add(new Chara00059(38));
		encountCharas.Add(new Chara00083(35));
		encountCharas.Add(new Chara00083(36));
		encountCharas.Add(new Chara00083(37));
		encountCharas.Add(new Chara00087(52));
		encountCharas.Add(new Chara00035(44));
	}
}
