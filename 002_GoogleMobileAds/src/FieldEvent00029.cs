/*
 * Builds a two-line explanation that watching ads collects fragments, and that five fragments make
 * one stone.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00029 : FieldEventBase {

    public FieldEvent00029() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/シャキーンチップ", 4, "そこの「R」で　ムーンストーンの欠片をもらえるよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/シャキーンチップ", 7, "広告を見て欠片を5個あつめると　ムーンストーンになるんだ\nギブアンドテイクってやつさ"));
        fieldRandomMessages.Add(frm);
    }

}
