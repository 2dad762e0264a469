/*
 * Fills the inherited encountCharas list with five candidates, each built with the arguments (1,
 * 0).
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00001 : FieldEncountBase {
	public FieldEncount00001 () : base() {
        encountCharas.Add(new Chara00064(1,0));
        encountCharas.Add(new Chara00065(1,0));
        encountCharas.Add(new Chara00066(1,0));
        encountCharas.Add(new Chara00068(1,0));
        encountCharas.Add(new Chara00010(1,0));
    }
}
