/*
 * Builds a signpost listing destinations in four directions, shown without a character image.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00024 : FieldEventBase {

    public FieldEvent00024() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage(null, 0, "↑『サバークタウン』『北のサバーク洞窟』\n→『サバーク砂漠』\n↓『サバーク坂』\n←『第一トンネル（通行止め）』"));
        fieldRandomMessages.Add(frm);
    }
}
