/*
 * Shows a single town-name line, and its null image path hides the character frame.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00014 : FieldEventBase {

    public FieldEvent00014() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage(null, 0, "ここは『モナタウン』"));
        fieldRandomMessages.Add(frm);
    }
}
