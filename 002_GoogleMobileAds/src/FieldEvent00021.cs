/*
 * Builds a sign event whose one line names the current town.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00021 : FieldEventBase {
    
    public FieldEvent00021() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 7, "ここはサバークタウンだよ"));
        fieldRandomMessages.Add(frm);
    }
}
