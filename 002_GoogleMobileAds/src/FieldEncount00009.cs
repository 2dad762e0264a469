/*
 * Constructor appends thirteen entries to encountCharas, kept in the order of the Add calls
 * because List keeps insertion order.
 */
using UnityEngine;


/// <summary>
/// 森出現AA一覧
/// </summary>
public class FieldEncount00009 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00009()
	{
		// The three Chara00075 objects, with arguments 21, 22 and 23, are distinct instances, not
		// one shared object.
		encountCharas.Add(new Chara00075(21));
		encountCharas.Add(new Chara00075(22));
		encountCharas.Add(new Chara00075(23));
		encountCharas.Add(new Chara00069(23));
		encountCharas.Add(new Chara00077(22));
		encountCharas.Add(new Chara00077(33));
		encountCharas.Add(new Chara00034(24));
		encountCharas.Add(new Chara00031(23));
		encountCharas.Add(new Chara00031(24));
		encountCharas.Add(new Chara00031(25));
		encountCharas.Add(new Chara00032(25));
		encountCharas.Add(new Chara00026(24));
		encountCharas.Add(new Chara00024(25));
	}
}
