/*
 * Constructor appends eleven entries to encountCharas. The list is a public field on the base, so
 * any code holding the instance can read or change it after construction.
 */
using UnityEngine;


/// <summary>
/// 青い岩山2階出現AA一覧
/// 青い岩山4階出現AA一覧
/// </summary>
public class FieldEncount00014 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00014()
	{
		encountCharas.Add(new Chara00096(36));
		encountCharas.Add(new Chara00096(37));
		encountCharas.Add(new Chara00096(38));
		encountCharas.Add(new Chara00104(32));
		encountCharas.Add(new Chara00104(33));
		encountCharas.Add(new Chara00104(34));
		encountCharas.Add(new Chara00104(35));
		encountCharas.Add(new Chara00084(33));
		encountCharas.Add(new Chara00084(34));
		encountCharas.Add(new Chara00084(35));
		encountCharas.Add(new Chara00097(47));
	}
}
