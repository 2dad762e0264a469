/*
 * Constructor appends thirteen entries to encountCharas: four classes with three consecutive
 * arguments each, then a single Chara00063 with 58.
 */
using UnityEngine;


/// <summary>
/// 岬の洞窟4階 出現AA一覧
/// </summary>
public class FieldEncount00021 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00021()
	{
		// Each new call creates its own instance, so the three Chara00105 entries do not share
		// state.
		encountCharas.Add(new Chara00105(38));
		encountCharas.Add(new Chara00105(39));
		encountCharas.Add(new Chara00105(40));
		encountCharas.Add(new Chara00104(35));
		encountCharas.Add(new Chara00104(36));
		encountCharas.Add(new Chara00104(37));
		encountCharas.Add(new Chara00052(36));
		encountCharas.Add(new Chara00052(37));
		encountCharas.Add(new Chara00052(38));
		encountCharas.Add(new Chara00057(36));
		encountCharas.Add(new Chara00057(37));
		encountCharas.Add(new Chara00057(38));
		encountCharas.Add(new Chara00063(58));
	}
}
