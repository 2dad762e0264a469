/*
 * Builds two dialogue groups in the constructor, each alternating between the アヒャチップ and モナーチップ
 * paths, and appends them to fieldRandomMessages. Lines within a group are added in the order
 * written.
 */
using UnityEngine;


/// <summary>
/// リビシナ出現広場 アヒャ
/// </summary>
public class FieldEvent00005 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00005()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/アヒャチップ", 4, "(ﾟ∀ﾟ)ｱﾋｬ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 4, "(;´∀｀)"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/アヒャチップ", 7, "ピンチイン・ピンチアウトって知ってる？"));
		// The \n escape splits this message text into two lines.
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 4, "スマホ画面を　2本の指でつまんで\n開いたり閉じたりする操作モナ？"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/アヒャチップ", 7, "うんうん　ここで　やってミソ"));
		fieldRandomMessages.Add(frm);

		//選択肢２
		frm = new FieldRandamMessage ();
		// The second group starts after frm was given a fresh FieldRandamMessage, so its six lines
		// stay separate from the first group's five.
		frm.addFieldMessage (new FieldMessage ("CharaChip/アヒャチップ", 4, "(ﾟ∀ﾟ)ｱﾋｬﾋｬ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 4, "(;´∀｀)"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/アヒャチップ", 7, "もしも　何かの拍子で　モナーが動けなくなったり\n迷子になった場合　どうするか知ってる？"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 4, "知らないモナー\nそ～ゆ～場合は…どうすればいいモナ？"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/アヒャチップ", 7, "下のメニューの【冒険】で「家からスタート」のボタンがあるから\nそれを選べば　オマエの家から始まるぜ！(ﾟ∀ﾟ)ｱﾋｬ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 4, "なるほどモナ　覚えておくモナ！"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
