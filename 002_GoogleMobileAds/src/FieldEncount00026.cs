/*
 * Appends sixteen entries to encountCharas; the final Chara00093 gets 80, the largest argument of
 * any entry in these lists.
 */
using UnityEngine;


/// <summary>
/// 血の洞窟3階 出現AA一覧
/// </summary>
public class FieldEncount00026 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00026()
	{
		encountCharas.Add(new Chara00095(43));
		encountCharas.Add(new Chara00095(44));
		encountCharas.Add(new Chara00095(45));
		encountCharas.Add(new Chara00081(43));
		encountCharas.Add(new Chara00081(44));
		encountCharas.Add(new Chara00081(45));
		encountCharas.Add(new Chara00083(41));
		encountCharas.Add(new Chara00083(42));
		encountCharas.Add(new Chara00083(43));
		encountCharas.Add(new Chara00086(43));
		encountCharas.Add(new Chara00086(44));
		encountCharas.Add(new Chara00086(45));
		// The three Chara00088 calls pass the same argument, 44, yet still create three separate
		// instances, since List accepts duplicates.
		encountCharas.Add(new Chara00088(44));
		encountCharas.Add(new Chara00088(44));
		encountCharas.Add(new Chara00088(44));
		encountCharas.Add(new Chara00093(80));
	}
}
