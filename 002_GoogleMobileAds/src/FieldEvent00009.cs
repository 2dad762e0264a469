/*
 * Adds one dialogue group: a message with a null chip path, 0 and a multi-line text built from \n
 * escapes, then one on the モナーチップ path.
 */
using UnityEngine;


/// <summary>
/// リビシナ宿屋2F
/// </summary>
public class FieldEvent00009 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00009()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage (null,0, "＜＜　モ　ナ　モ　ン　制　作　ス　タ　ッ　フ　＞＞\n\nプログラム: 俺\n絵: 俺\n音楽: 俺\n企画: 俺"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 9, "「一人で頑張ってるんだぞオーラ」を感じるモナ(´∀｀；)"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
