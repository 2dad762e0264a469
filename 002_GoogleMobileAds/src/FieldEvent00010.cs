/*
 * Builds a sign event with two message sets for FieldEventBase to pick between at random: four
 * lines on ranking score rules, and one line pointing to the building's residents.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00010 : FieldEventBase {

    public FieldEvent00010() {
        frm = new FieldRandamMessage();
        // The int is the index of the sprite inside the sheet loaded from the given Resources
        // path.
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 9, "ランキングのスコアは　対戦チームの　強さ\nに依存するらしいよ～"));
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 9, "勝利したときは　相手チームの　強さ　がプラス\n負けたときは　自分チームの　強さ　がマイナス\nになるんだって"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "パーティが強いと　1勝で得られる得点が増えるモナね"));
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 9, "あと　ギブアップしたり　途中でアプリを落としても\nスコアはマイナスされるから　気を付けて"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 7, "この建物の住人は　有用なコトを話してくれるから\n色々聞いてみてね"));
        fieldRandomMessages.Add(frm);
    }

}
