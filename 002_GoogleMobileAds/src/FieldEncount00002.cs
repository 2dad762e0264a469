/*
 * Fills the inherited encountCharas list with four candidates, each built with the arguments (1,
 * 0).
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00002 : FieldEncountBase {
	public FieldEncount00002 () : base() {
        encountCharas.Add(new Chara00023(1,0));

        encountCharas.Add(new Chara00064(1,0));
        encountCharas.Add(new Chara00066(1,0));
        encountCharas.Add(new Chara00016(1,0));
    }
}
