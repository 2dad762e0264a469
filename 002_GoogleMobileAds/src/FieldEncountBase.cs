using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// 出現AA一覧の基底クラス
/// </summary>
public class FieldEncountBase
{

	/// <summary>
	/// 出現AA一覧
	/// </summary>
	public List<CharaBase> encountCharas = new List<CharaBase>();

}
