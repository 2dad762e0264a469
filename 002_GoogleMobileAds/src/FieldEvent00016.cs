/*
 * Builds a sign event with one five-line exchange explaining that tapping a character grants
 * experience, and how the board-raising screen raises the stat that scales it.
 */
using UnityEngine;

/// <summary>
/// 看板
/// </summary>
public class FieldEvent00016 : FieldEventBase {

    public FieldEvent00016() {
        frm = new FieldRandamMessage();
        // Sprite index 4 here and 7 for the other speaker select different entries of each loaded
        // sheet.
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 4, "AAを育てるには　草むらで戦うだけじゃなくて\nキャラのようす画面で　キャラをタップするだけでも\n経験値が入るから　カンタンだよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 4, "タップしたときに得られる経験値は\n『スレ力』　が高いほど多くなるんだ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "『スレ力』は　どうやって高くするモナ？"));
        frm.addFieldMessage(new FieldMessage("CharaChip/一般ネコチップ", 4, "下に【スレ育】ってボタンがあるだろ？\nそこで掲示板を立てて　放置すると　レスが溜まる\nレスが1000になったら　【回収ボタン】　が表示されるから押すと\nスレ力が　１あがるよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "ありがとうモナ　やってみるモナ"));
        fieldRandomMessages.Add(frm);
    }
}
