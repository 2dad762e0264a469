/*
 * Fills the inherited encountCharas list with twenty-two candidates, all with first arguments from
 * 9 to 14. Chara00069, Chara00072 and Chara00074 make up most of it, with one entry per first
 * argument over a range.
 */
using UnityEngine;

/// <summary>
/// フィールドでのエンカウントリスト
/// </summary>
public class FieldEncount00005 : FieldEncountBase {
	public FieldEncount00005 () : base() {
        encountCharas.Add(new Chara00067(12,0));

        // Chara00069 has five entries, with first arguments 10 to 14.
        encountCharas.Add(new Chara00069(10,0));
        encountCharas.Add(new Chara00069(11,0));
        encountCharas.Add(new Chara00069(12,0));
        encountCharas.Add(new Chara00069(13,0));
        encountCharas.Add(new Chara00069(14,0));

        // Chara00072 has seven entries; one first argument, 12, appears twice.
        encountCharas.Add(new Chara00072(9,0));
        encountCharas.Add(new Chara00072(10,0));
        encountCharas.Add(new Chara00072(11,0));
        encountCharas.Add(new Chara00072(12,0));
        encountCharas.Add(new Chara00072(12,0));
        encountCharas.Add(new Chara00072(13,0));
        encountCharas.Add(new Chara00072(14,0));

        // Chara00074 has six entries, with first arguments 9 to 14.
        encountCharas.Add(new Chara00074(9,0));
        encountCharas.Add(new Chara00074(10,0));
        encountCharas.Add(new Chara00074(11,0));
        encountCharas.Add(new Chara00074(12,0));
        encountCharas.Add(new Chara00074(13,0));
        encountCharas.Add(new Chara00074(14,0));

        encountCharas.Add(new Chara00075(12,0));

        encountCharas.Add(new Chara00018(13,0));

        encountCharas.Add(new Chara00019(12,0));
    }
}
