/*
 * Appends nine objects to encountCharas; Chara00103 gets only two entries, 40 and 41, and
 * Chara00042 is added once with 58.
 */
using UnityEngine;


/// <summary>
/// 岬の洞窟3階 出現AA一覧
/// </summary>
public class FieldEncount00019 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00019()
	{
		encountCharas.Add(new Chara00104(39));
		encountCharas.Add(new Chara00104(40));
		encountCharas.Add(new Chara00104(41));
		encountCharas.Add(new Chara00047(38));
		encountCharas.Add(new Chara00047(39));
		encountCharas.Add(new Chara00047(40));
		encountCharas.Add(new Chara00103(40));
		encountCharas.Add(new Chara00103(41));
		encountCharas.Add(new Chara00042(58));
	}
}
