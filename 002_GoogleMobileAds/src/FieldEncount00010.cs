/*
 * Constructor fills encountCharas with six entries from three classes, Chara00078, Chara00079 and
 * Chara00080, each given an int argument.
 */
using UnityEngine;


/// <summary>
/// 蜃気楼の洞窟出現AA一覧
/// </summary>
public class FieldEncount00010 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00010()
	{
		encountCharas.Add(new Chara00078(31));
		encountCharas.Add(new Chara00078(32));
		encountCharas.Add(new Chara00078(34));
		encountCharas.Add(new Chara00079(30));
		encountCharas.Add(new Chara00079(31));
		encountCharas.Add(new Chara00080(38));
	}
}
