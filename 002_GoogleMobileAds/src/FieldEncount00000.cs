/*
 * Fills the inherited encountCharas list with a single Chara00105 candidate.
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00000 : FieldEncountBase {
	public FieldEncount00000 () : base() {
        encountCharas.Add(new Chara00105(30, 0));
    }
}
