/*
 * Builds a four-line exchange about jumping down ledges. As the only set, it plays in full each
 * time, one line per tap on the message frame.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00019 : FieldEventBase {

    public FieldEvent00019() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 7, "段差を　降りて遊ぶのが　僕の　マ　イ　ブ　ー　ム　！\n"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "家に段差を作るとは　物好きモナね(´∀｀；)"));
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 9, "この町の南にも　段差があるんだけど　よく遊びに行くんだ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 4, "一回降りたら　戻るのが面倒だけどね！（　＾ω＾）"));
        fieldRandomMessages.Add(frm);
    }
}
