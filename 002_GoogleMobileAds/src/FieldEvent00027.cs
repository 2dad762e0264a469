/*
 * Builds a single line saying the way ahead is not ready yet.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00027 : FieldEventBase {

    public FieldEvent00027() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 7, "この先は　準備中だよ"));
        fieldRandomMessages.Add(frm);
    }
}
