/*
 * Appends twelve objects to encountCharas in the constructor, each built from its own class and an
 * int argument.
 */
using UnityEngine;


/// <summary>
/// 洞窟外側出現AA一覧
/// </summary>
public class FieldEncount00008 : FieldEncountBase
{

//コンストラクタ
	public FieldEncount00008()
	{
		// Some classes repeat with consecutive arguments, such as Chara00031 with 21, 22 and 23,
		// which gives three separate list entries.
		encountCharas.Add(new Chara00075(20));
		encountCharas.Add(new Chara00075(21));
		encountCharas.Add(new Chara00069(22));
		encountCharas.Add(new Chara00077(21));
		encountCharas.Add(new Chara00077(22));
		encountCharas.Add(new Chara00034(23));
		encountCharas.Add(new Chara00031(21));
		encountCharas.Add(new Chara00031(22));
		encountCharas.Add(new Chara00031(23));
		encountCharas.Add(new Chara00032(21));
		encountCharas.Add(new Chara00026(23));
		encountCharas.Add(new Chara00024(24));
	}
}
