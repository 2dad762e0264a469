/*
 * Adds two dialogue groups to fieldRandomMessages. The first holds three messages, all on the
 * ドクオチップ path; the second alternates between that path and the モナーチップ path over five messages.
 */
using UnityEngine;


/// <summary>
/// リビシナ噴水前 ドクオ
/// </summary>
public class FieldEvent00007 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00007()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/ドクオチップ", 7, "レア度（★）が　高いＡＡほど　バトルにﾂﾖｲ!"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/ドクオチップ", 7, "・・・が\n★１の俺でも　★７の『モナエル』を倒せることが　あるらしいｿﾞ"));
		// Each \n escape starts a new line, so this text holds a heading line and two bullet
		// lines.
		frm.addFieldMessage (new FieldMessage ("CharaChip/ドクオチップ", 7, "・状態異常\n・能力変化\nを　上手く使うんだｿｳﾀﾞ"));
		fieldRandomMessages.Add(frm);

		//選択肢2
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/ドクオチップ", 7, "ﾓﾅｰ　ｼｯﾃｲﾙｶ？\n『伝説の剣』があれば　伝説系のＡＡを　楽に倒せるﾗｼｲ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 7, "アイテムガチャの　あたり枠にある装備モナね( ´∀｀)"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/ドクオチップ", 7, "俺も欲しいﾅ…"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 9, "攻撃技がないドクオには　意味がないモナ…(´∀｀；)"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/ドクオチップ", 7, "ｳｩｯ…　ｼﾉｳ…"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
