/*
 * Builds an NPC event with two short message sets, one about cooling off indoors and one about a
 * rare desert encounter. FieldEventBase chooses between them at random.
 */
using UnityEngine;

/// <summary>
/// 看板
/// </summary>
public class FieldEvent00017 : FieldEventBase {

    public FieldEvent00017() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/モララーチップ", 7, "外は暑いからここで涼むと(・∀・)ｲｲ!!"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 4, "少し涼ませてもらうモナ（´∀｀　）"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/モララーチップ", 9, "砂漠に「さいたま」が出るらしいけど　\n珍しいから　滅多に見られないんだって"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "見つけたら　図鑑　を埋めるチャンスモナね！"));
        fieldRandomMessages.Add(frm);
    }
}
