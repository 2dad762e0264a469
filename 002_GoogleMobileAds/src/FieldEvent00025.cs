/*
 * Builds a signpost line followed by a remark. The first line has no image, so updateMessage hides
 * the character frame for that line only.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00025 : FieldEventBase {
    
    public FieldEvent00025() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage(null, 0, "↑『サバーク坂』→『サバーク砂漠』↓『モナータウン』"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "たしか『サバーク砂漠』から『サバークタウン』に行けたはずモナ"));
        fieldRandomMessages.Add(frm);
    }
}
