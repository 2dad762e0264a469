/*
 * Adds thirteen entries to encountCharas. Chara00105 is added twice and Chara00057 once, breaking
 * the three-per-class pattern of the earlier runs.
 */
using UnityEngine;


/// <summary>
/// 岬の洞窟展望台 出現AA一覧
/// </summary>
public class FieldEncount00022 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00022()
	{
		encountCharas.Add(new Chara00062(38));
		encountCharas.Add(new Chara00062(39));
		encountCharas.Add(new Chara00062(40));
		encountCharas.Add(new Chara00058(36));
		encountCharas.Add(new Chara00058(37));
		encountCharas.Add(new Chara00058(38));
		encountCharas.Add(new Chara00089(39));
		encountCharas.Add(new Chara00089(40));
		encountCharas.Add(new Chara00089(41));
		encountCharas.Add(new Chara00105(38));
		encountCharas.Add(new Chara00105(39));
		encountCharas.Add(new Chara00057(40));
		// Chara00102 comes last, with 55, the largest argument in this list.
		encountCharas.Add(new Chara00102(55));
	}
}
