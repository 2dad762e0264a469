/*
 * Builds two single-line sets about grass areas to the east and south and a warning about one of
 * them. One set is picked per talk.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00026 : FieldEventBase {
    
    public FieldEvent00026() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/モララーチップ", 7, "図鑑を埋めるために冒険してるの？\nここから東と南に　草むらがあるよ"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/モララーチップ", 7, "町の南の草むらには　トンファーを持った不審者が出るらしいよ\n気を付けてね"));
        fieldRandomMessages.Add(frm);
    }
}
