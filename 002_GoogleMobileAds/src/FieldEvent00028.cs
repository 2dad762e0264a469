/*
 * Builds two single-line remarks from one character, about the heat and about an encounter in the
 * southern grass, chosen at random.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00028 : FieldEventBase {
    
    public FieldEvent00028() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ハァハァチップ", 4, "今日も暑いな～(*´Д｀)ﾊｧﾊｧ\nストロベリーサイダーが飲みたい"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ハァハァチップ", 7, "南の草むらで遊んでたら　スパークモナーから\nビリビリをくらったよ！　刺激的だったなぁ(*´Д｀*)"));
        fieldRandomMessages.Add(frm);
    }
}
