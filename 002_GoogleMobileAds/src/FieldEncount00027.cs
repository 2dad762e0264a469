/*
 * Fills encountCharas with sixteen entries: five classes with three consecutive arguments each,
 * then a single Chara00022 with 77.
 */
using UnityEngine;


/// <summary>
/// 血の洞窟最下層 出現AA一覧
/// </summary>
public class FieldEncount00027 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00027()
	{
		encountCharas.Add(new Chara00052(45));
		encountCharas.Add(new Chara00052(46));
		encountCharas.Add(new Chara00052(47));
		encountCharas.Add(new Chara00094(44));
		encountCharas.Add(new Chara00094(45));
		encountCharas.Add(new Chara00094(46));
		// The Chara00092 run, 42 to 44, starts below the runs before it; the list keeps this order
		// because Add always appends at the end.
		encountCharas.Add(new Chara00092(42));
		encountCharas.Add(new Chara00092(43));
		encountCharas.Add(new Chara00092(44));
		encountCharas.Add(new Chara00091(44));
		encountCharas.Add(new Chara00091(45));
		encountCharas.Add(new Chara00091(46));
		encountCharas.Add(new Chara00085(45));
		encountCharas.Add(new Chara00085(46));
		encountCharas.Add(new Chara00085(47));
		encountCharas.Add(new Chara00022(77));
	}
}
