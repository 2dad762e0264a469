/*
 * Constructs eleven objects and appends them to the inherited encountCharas list; nothing else is
 * set, so an instance differs from the base only in this list's contents.
 */
using UnityEngine;


/// <summary>
/// 洞窟前出現AA一覧
/// </summary>
public class FieldEncount00011 : FieldEncountBase
{

	//コンストラクタ
	public FieldEncount00011()
	{
		encountCharas.Add(new Chara00040(26));
		encountCharas.Add(new Chara00040(27));
		encountCharas.Add(new Chara00047(26));
		encountCharas.Add(new Chara00047(27));
		encountCharas.Add(new Chara00047(28));
		encountCharas.Add(new Chara00083(26));
		encountCharas.Add(new Chara00083(27));
		encountCharas.Add(new Chara00083(28));
		encountCharas.Add(new Chara00084(29));
		encountCharas.Add(new Chara00084(30));
		encountCharas.Add(new Chara00089(35));
	}
}
