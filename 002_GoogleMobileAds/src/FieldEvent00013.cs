/*
 * Shows one line, then nextFieldEvent makes end() start FieldEvent00013_2, which opens the news
 * board prefab.
 */
using UnityEngine;

/// <summary>
/// 掲示板
/// </summary>
public class FieldEvent00013 : FieldEventBase {

    public FieldEvent00013() {
        frm = new FieldRandamMessage();
        frm.addFieldMessage(new FieldMessage("CharaChip/モナーチップ", 5, "モナモンの最新情報が載ってるモナ"));
        fieldRandomMessages.Add(frm);

        nextFieldEvent = new FieldEvent00013_2();
    }
}
