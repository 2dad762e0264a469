/*
 * Builds a house-name sign with no character image.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00031 : FieldEventBase {

    public FieldEvent00031() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage(null, 0, "モナーの家"));
        fieldRandomMessages.Add(frm);
    }
}
