/*
 * Fills the inherited encountCharas list with twelve CharaBase objects when the object is
 * constructed. The list is created by the base field initializer, so it already exists when this
 * constructor body runs.
 */
using UnityEngine;


/// <summary>
/// 砂丘の洞窟出現AA一覧
/// </summary>
public class FieldEncount00007 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00007()
	{
		encountCharas.Add(new Chara00062(17));
		encountCharas.Add(new Chara00062(18));
		encountCharas.Add(new Chara00058(16));
		encountCharas.Add(new Chara00058(17));
		encountCharas.Add(new Chara00058(18));
		encountCharas.Add(new Chara00057(17));
		encountCharas.Add(new Chara00057(18));
		encountCharas.Add(new Chara00046(17));
		encountCharas.Add(new Chara00046(18));
		encountCharas.Add(new Chara00028(17));
		encountCharas.Add(new Chara00028(18));
		encountCharas.Add(new Chara00015(21));
	}
}
