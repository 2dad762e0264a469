/*
 * Builds four dialogue groups in the constructor and appends them to the inherited
 * fieldRandomMessages list. Each group is a fresh FieldRandamMessage that receives its lines
 * through addFieldMessage in the order written, and is then added to the list. The inherited frm
 * member serves only as a working reference to the group being filled.
 */
using UnityEngine;


/// <summary>
/// 街外の人 発言者b
/// </summary>
public class FieldEvent00001 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00001()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢１
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/しぃチップ", 7, "北東の洞窟には　闇属性のコウモリが　出るらしいヨ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 7, "光属性の『モナーキャノン』が　よく効くモナね！"));
		fieldRandomMessages.Add(frm);

		//選択肢2
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/しぃチップ", 7, "獣系のＡＡは　炎系の技に弱いんだッテ！"));
		fieldRandomMessages.Add(frm);

		//選択肢3
		frm = new FieldRandamMessage ();
		// The \n in the text is a C# escape, so this single message text holds two lines.
		frm.addFieldMessage (new FieldMessage ("CharaChip/しぃチップ", 7, "ＨＰが減ったときは　戦闘せずに休むといいヨ\n約1分で　1HP　回復するんだってサ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 7, "ＰＰも10分に1回復するらしいモナ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/しぃチップ", 5, "なんだ　わかってるじゃないノ"));
		fieldRandomMessages.Add(frm);

		//選択肢4
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 7, "しぃの　『はこをなげる』　は使った後　どうしてるモナ？"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/しぃチップ", 5, "歩いて取りに行ってるヨ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 5, "対戦相手は　箱を拾うまで　待ってくれるモナね…"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/しぃチップ", 7, "ターン制だからネ"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
