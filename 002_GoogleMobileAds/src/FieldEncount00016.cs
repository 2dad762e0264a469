/*
 * Appends eleven entries to encountCharas: runs of three consecutive arguments for Chara00004,
 * Chara00003 and Chara00039, plus single Chara00012 and Chara00007 entries.
 */
using UnityEngine;


/// <summary>
/// 銅色の塔出現AA一覧
/// </summary>
public class FieldEncount00016 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00016()
	{
		encountCharas.Add(new Chara00004(36));
		encountCharas.Add(new Chara00004(37));
		encountCharas.Add(new Chara00004(38));
		encountCharas.Add(new Chara00003(34));
		encountCharas.Add(new Chara00003(35));
		encountCharas.Add(new Chara00003(36));
		encountCharas.Add(new Chara00012(44));
		encountCharas.Add(new Chara00039(35));
		encountCharas.Add(new Chara00039(36));
		encountCharas.Add(new Chara00039(37));
		encountCharas.Add(new Chara00007(50));
	}
}
