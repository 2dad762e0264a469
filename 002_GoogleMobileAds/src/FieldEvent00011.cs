/*
 * Builds a board event with one three-line message set, so messageExec always shows this same
 * exchange about the off-limits upper floor.
 */
using UnityEngine;

/// <summary>
/// 掲示板
/// </summary>
public class FieldEvent00011 : FieldEventBase {

    public FieldEvent00011() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/しょぼーんチップ", 9, "上の階は　関係者以外　立ち入り禁止だよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 4, "上には　何があるモナ？"));
        frm.addFieldMessage(new FieldMessage("CharaChip/しょぼーんチップ", 9, "残念だが　今は教えられない　(´・ω・｀)"));
        fieldRandomMessages.Add(frm);
    }
}
