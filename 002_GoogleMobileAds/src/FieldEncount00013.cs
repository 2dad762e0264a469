/*
 * Fills encountCharas with fifteen entries, mostly runs of one class with consecutive int
 * arguments.
 */
using UnityEngine;


/// <summary>
/// 金色の森出現AA一覧
/// </summary>
public class FieldEncount00013 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00013()
	{
		// Chara00031 is added four times, with 33 through 36, so the list holds four separate
		// Chara00031 instances.
		encountCharas.Add(new Chara00031(33));
		encountCharas.Add(new Chara00031(34));
		encountCharas.Add(new Chara00031(35));
		encountCharas.Add(new Chara00031(36));
		encountCharas.Add(new Chara00105(33));
		encountCharas.Add(new Chara00105(34));
		encountCharas.Add(new Chara00105(35));
		encountCharas.Add(new Chara00104(32));
		encountCharas.Add(new Chara00104(33));
		encountCharas.Add(new Chara00104(34));
		encountCharas.Add(new Chara00104(35));
		encountCharas.Add(new Chara00103(33));
		encountCharas.Add(new Chara00103(34));
		encountCharas.Add(new Chara00103(35));
		encountCharas.Add(new Chara00092(39));
	}
}
