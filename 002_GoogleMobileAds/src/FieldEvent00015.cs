/*
 * Builds a sign event with two message sets on using moves. One covers the fallback move when all
 * uses run out, and the other covers a move whose power follows speed. FieldEventBase picks
 * between the two sets at random each time.
 */
using UnityEngine;

/// <summary>
/// 看板
/// </summary>
public class FieldEvent00015 : FieldEventBase {

    public FieldEvent00015() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 4, "技の使用回数が　全部なくなってしまったとき\n「わるあがき」　を繰り出せるよ"));
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 4, "でも　威力は弱いから　最終手段だね"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "攻撃技がないＡＡも　「わるあがき」なら　攻撃ができるモナね！"));
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 9, "そこに気付くとは・・・（　＾ω＾）"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 4, "「とつげき」の威力は　スピードに依存するんだって！"));
        frm.addFieldMessage(new FieldMessage("CharaChip/ブーンチップ", 7, "スピードを上げて　もっと威力を上げるぞ！\n⊂二二二（　＾ω＾）二⊃ﾌﾞｰﾝ"));
        fieldRandomMessages.Add(frm);
    }
}
