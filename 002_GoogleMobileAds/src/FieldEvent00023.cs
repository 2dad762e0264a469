/*
 * Builds two single-line hint sets about pushing suspicious objects, such as shelves that move
 * only from some directions.
 */
using UnityEngine;

/// <summary>
/// 立て看板
/// </summary>
public class FieldEvent00023 : FieldEventBase {
    
    public FieldEvent00023() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/アヒャチップ", 7, "不自然だったり　怪しいと思ったモノは　押してみな(ﾟ∀ﾟ)"));
        fieldRandomMessages.Add(frm);

        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/アヒャチップ", 7, "押す方向によっては　動く本棚もあるみたいだぜ(ﾟ∀ﾟ)"));
        fieldRandomMessages.Add(frm);
    }
}
