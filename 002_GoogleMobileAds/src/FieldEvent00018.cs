/*
 * Builds a sign event with one line pointing to the grass east of town.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00018 : FieldEventBase {

    public FieldEvent00018() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 7, "この町の東側に　草むらが　あるよ\nそこで遭遇したカンガルーが強くて　苦戦したよ"));
        fieldRandomMessages.Add(frm);
    }
}
