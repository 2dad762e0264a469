/*
 * Constructor adds two dialogue groups to fieldRandomMessages, each a new FieldRandamMessage
 * holding two FieldMessage entries that alternate between two CharaChip paths.
 */
using UnityEngine;


/// <summary>
/// 主人公の部屋 モララー
/// </summary>
public class FieldEvent00002 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00002()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/モララーチップ", 7, "使える技の種類が少ないって？\n今後のアプデで増えるらしいよ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 4, "技の4つの枠　ぜ～んぶ埋めてほしいモナね\nパンチとモナーキャノンだけだと　寂しいモナ"));
		fieldRandomMessages.Add(frm);

		//選択肢２
		frm = new FieldRandamMessage ();
		// Assigning a new FieldRandamMessage to frm just above leaves the first group, already in
		// the list, untouched.
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 7, "無駄に広い部屋モナね"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モララーチップ", 4, "ここの部屋　掃除するの大変なんだ\n今週はボクが当番　(・∀・)ｱｰﾒﾝﾄﾞ"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
