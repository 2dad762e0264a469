/*
 * Builds a three-line exchange about being carried by sand currents, hinting that enough speed
 * resists them. The lines show in order, one per tap.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00022 : FieldEventBase {
    
    public FieldEvent00022() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/しょぼーんチップ", 7, "ここに来る途中　砂に流されなかった？(´・ω・｀)"));
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 7, "流されたモナ！（結構楽しかったモナ）"));
        frm.addFieldMessage(new FieldMessage("CharaChip/しょぼーんチップ", 7, "流れがはやくて　僕たちの足じゃ　逆らえないんだ(´・ω・｀)\nもっと足がはやいと　流されないかもね"));
        fieldRandomMessages.Add(frm);
    }
}
