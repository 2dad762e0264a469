/*
 * Builds a signpost with three directions and no character image.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00032 : FieldEventBase {

    public FieldEvent00032() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage(null, 0, "→モナータウン\n←行き止まり\n↓モナーの家"));
        fieldRandomMessages.Add(frm);
    }
}
