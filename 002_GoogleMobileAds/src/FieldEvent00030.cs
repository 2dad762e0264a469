/*
 * Builds a two-line tip on HP and PP recovering over time and on heading northeast when battles or
 * training are unclear.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00030 : FieldEventBase {

    public FieldEvent00030() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/しょぼーんチップ", 7, "戦いで減ってしまったHPやPPは　時間が経つと回復するよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/しょぼーんチップ", 7, "草むらを歩くと　モナモン　が出てくるけど\nもしも　戦いや育成が　よくわからなかったら\nまずは　道に沿って　北東の町　に行ってみるといい(´・ω・｀)"));
        fieldRandomMessages.Add(frm);
    }
}
