/*
 * Builds two single-line sets, one on quicksand returning the player to land and one hinting at a
 * hidden passage. Each talk shows one of them at random.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00020 : FieldEventBase {

    public FieldEvent00020() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ドクオチップ", 7, "流砂に飲み込まれると　ﾅｿﾞﾉﾁｶﾗで　陸に戻されるﾝﾀﾞｿｳﾀﾞ\nｲｯﾀｲ誰が引き上げてくるたんだろうﾅ…"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ドクオチップ", 7, "この町の　どこかの家には\nモナタウンに通じている地下通路が　隠されているｿｳﾀﾞ"));
        fieldRandomMessages.Add(frm);
    }
}
