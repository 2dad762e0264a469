/*
 * Builds a sign event with two message sets, one on grass encounters and type weakness and one on
 * HP recovery over time. The same event instance never shows the same set twice in a row.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00012 : FieldEventBase {

    public FieldEvent00012() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/シャキーンチップ", 7, "草むらには　獣属性のＡＡが　出現するよ\n僕たち無属性は　獣属性の攻撃に弱いから　気を付けてね"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 4, "噛みつかれたり　ひっかかれるのは　嫌モナ…\n気を付けるモナ(´∀｀；)"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/シャキーンチップ", 7, "もし　戦って傷ついたら　休むといいよ\n1分間に1HP回復するよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 4, "アプリは落としても　回復するモナ？"));
        frm.addFieldMessage(new FieldMessage("CharaChip/シャキーンチップ", 7, "アプリ落としてようが　\nスマホの電源が落ちてようが　大丈夫(｀・ω・´)"));
        fieldRandomMessages.Add(frm);
    }
}
