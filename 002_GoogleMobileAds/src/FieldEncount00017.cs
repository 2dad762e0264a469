/*
 * Fills the inherited encountCharas list with ten entries: three classes with three consecutive
 * arguments each, then one Chara00029 with 47.
 */
using UnityEngine;


/// <summary>
/// 岬の洞窟1階出現AA一覧
/// </summary>
public class FieldEncount00017 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00017()
	{
		encountCharas.Add(new Chara00037(37));
		encountCharas.Add(new Chara00037(38));
		encountCharas.Add(new Chara00037(39));
		encountCharas.Add(new Chara00031(35));
		encountCharas.Add(new Chara00031(36));
		encountCharas.Add(new Chara00031(37));
		encountCharas.Add(new Chara00030(36));
		encountCharas.Add(new Chara00030(37));
		encountCharas.Add(new Chara00030(38));
		encountCharas.Add(new Chara00029(47));
	}
}
