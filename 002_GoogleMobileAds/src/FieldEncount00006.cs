/*
 * Fills the inherited encountCharas list with eleven candidates, whose first arguments run from 15
 * to 18. Chara00061, Chara00058 and Chara00057 each appear more than once with consecutive first
 * arguments.
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00006 : FieldEncountBase {
	public FieldEncount00006 () : base() {
        encountCharas.Add(new Chara00061(15,0));
        encountCharas.Add(new Chara00061(16,0));

        encountCharas.Add(new Chara00058(15,0));
        encountCharas.Add(new Chara00058(16,0));
        encountCharas.Add(new Chara00058(17,0));

        encountCharas.Add(new Chara00057(15,0));
        encountCharas.Add(new Chara00057(16,0));

        encountCharas.Add(new Chara00038(16,0));

        encountCharas.Add(new Chara00004(16,0));

        encountCharas.Add(new Chara00076(18,0));

        encountCharas.Add(new Chara00077(17,0));
    }
}
