/*
 * Fills the inherited encountCharas list with eleven candidates, whose first arguments run from 4
 * to 8. Chara00064, Chara00066 and Chara00068 each appear three times with consecutive first
 * arguments.
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00004 : FieldEncountBase {
	public FieldEncount00004 () : base() {
        encountCharas.Add(new Chara00023(4,0));

        encountCharas.Add(new Chara00064(4,0));
        encountCharas.Add(new Chara00064(5,0));
        encountCharas.Add(new Chara00064(6,0));
        encountCharas.Add(new Chara00066(6,0));
        encountCharas.Add(new Chara00066(7,0));
        encountCharas.Add(new Chara00066(8,0));
        encountCharas.Add(new Chara00068(6,0));
        encountCharas.Add(new Chara00068(7,0));
        encountCharas.Add(new Chara00068(8,0));
        encountCharas.Add(new Chara00003(8,0));
    }
}
