/*
 * Adds one dialogue group: a first message with a null chip path and 0, followed by one with a
 * CharaChip path.
 */
using UnityEngine;


/// <summary>
/// リビシナ A抑止圏
/// 準備中ダンジョン
/// </summary>
public class FieldEvent00003 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00003()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage (null,0, "これより先は　作成中です"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 7, "次のアップデートまで　気長に待つモナ"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
