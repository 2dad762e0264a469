/*
 * Constructor adds ten entries to encountCharas; Chara00031, Chara00036 and Chara00054 appear
 * three times each, and Chara00041 once with 55, the largest argument in this list.
 */
using UnityEngine;


/// <summary>
/// 岬の洞窟2階出現AA一覧
/// </summary>
public class FieldEncount00018 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00018()
	{
		encountCharas.Add(new Chara00031(40));
		encountCharas.Add(new Chara00031(41));
		encountCharas.Add(new Chara00031(42));
		encountCharas.Add(new Chara00036(41));
		encountCharas.Add(new Chara00036(42));
		encountCharas.Add(new Chara00036(43));
		encountCharas.Add(new Chara00054(40));
		encountCharas.Add(new Chara00054(41));
		encountCharas.Add(new Chara00054(42));
		encountCharas.Add(new Chara00041(55));
	}
}
