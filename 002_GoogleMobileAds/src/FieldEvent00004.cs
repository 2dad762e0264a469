/*
 * Constructor adds a single dialogue group holding one FieldMessage, whose text uses \n escapes to
 * break into several lines, including one blank line.
 */
using UnityEngine;


/// <summary>
/// 主人公の家 ギコ
/// </summary>
public class FieldEvent00004 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00004()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/ギコチップ", 5, "俺らの会話は　ランダムの奴もいるから\n何回か　話しかけてみると　いいぞ\n\n…俺はランダムじゃないけどな"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
