/*
 * Fills the inherited encountCharas list with nine candidates. Several classes appear more than
 * once, each time with a different first argument between 2 and 4.
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00003 : FieldEncountBase {
	public FieldEncount00003 () : base() {
        encountCharas.Add(new Chara00023(2,0));

        encountCharas.Add(new Chara00064(2,0));
        encountCharas.Add(new Chara00064(3,0));
        encountCharas.Add(new Chara00064(4,0));
        encountCharas.Add(new Chara00066(2,0));
        encountCharas.Add(new Chara00066(3,0));
        encountCharas.Add(new Chara00068(2,0));
        encountCharas.Add(new Chara00068(3,0));
        encountCharas.Add(new Chara00009(4,0));
    }
}
