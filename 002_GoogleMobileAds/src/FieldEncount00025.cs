/*
 * Constructor fills encountCharas with fourteen entries.
 */
using UnityEngine;


/// <summary>
/// 血の洞窟2階 出現AA一覧
/// </summary>
public class FieldEncount00025 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00025()
	{
		encountCharas.Add(new Chara00075(43));
		encountCharas.Add(new Chara00075(44));
		encountCharas.Add(new Chara00075(45));
		encountCharas.Add(new Chara00101(43));
		encountCharas.Add(new Chara00101(44));
		encountCharas.Add(new Chara00101(45));
		encountCharas.Add(new Chara00091(41));
		encountCharas.Add(new Chara00091(42));
		encountCharas.Add(new Chara00091(43));
		// Chara00092 has only two entries here, followed by single Chara00093, Chara00054 and
		// Chara00102 objects with 45, 46 and 55.
		encountCharas.Add(new Chara00092(43));
		encountCharas.Add(new Chara00092(44));
		encountCharas.Add(new Chara00093(45));
		encountCharas.Add(new Chara00054(46));
		encountCharas.Add(new Chara00102(55));
	}
}
