/*
 * Appends thirteen entries to encountCharas: four classes with three arguments each, then one
 * Chara00051 with 66.
 */
using UnityEngine;


/// <summary>
/// 血の洞窟1階 出現AA一覧
/// </summary>
public class FieldEncount00024 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00024()
	{
		// Arguments within each run rise by one, for example 43, 44 and 45 for Chara00052.
		encountCharas.Add(new Chara00052(43));
		encountCharas.Add(new Chara00052(44));
		encountCharas.Add(new Chara00052(45));
		encountCharas.Add(new Chara00101(43));
		encountCharas.Add(new Chara00101(44));
		encountCharas.Add(new Chara00101(45));
		encountCharas.Add(new Chara00091(41));
		encountCharas.Add(new Chara00091(42));
		encountCharas.Add(new Chara00091(43));
		encountCharas.Add(new Chara00092(42));
		encountCharas.Add(new Chara00092(43));
		encountCharas.Add(new Chara00092(44));
		encountCharas.Add(new Chara00051(66));
	}
}
