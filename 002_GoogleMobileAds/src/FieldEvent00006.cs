/*
 * Constructor builds two three-message dialogue groups and adds them to fieldRandomMessages; each
 * uses the chip paths in the order ハァハァチップ, モナーチップ, ハァハァチップ.
 */
using UnityEngine;


/// <summary>
/// 練習用空き地 ハァハァ
/// </summary>
public class FieldEvent00006 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00006()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		frm.addFieldMessage (new FieldMessage ("CharaChip/ハァハァチップ", 4, "戦闘中の　状態異常は　戦闘が終わると治るよ\nなんという親切設計(*´Д｀)ﾊｧﾊｧ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 9, "それは優しいモナね～\nそれはさておき　何に悶えてるモナ？"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/ハァハァチップ", 4, "(*´Д｀*)ﾅｲｼｮ"));
		fieldRandomMessages.Add(frm);

		//選択肢2
		frm = new FieldRandamMessage ();
		// A fresh FieldRandamMessage is assigned to frm just above, so this group starts empty.
		frm.addFieldMessage (new FieldMessage ("CharaChip/ハァハァチップ", 4, "外でのバトルで　強い相手が現れたら\n逃げたほうがいいよ(*´Д｀)ﾊｧﾊｧ"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 9, "逃げたときに　デメリットは　あるモナ？"));
		frm.addFieldMessage (new FieldMessage ("CharaChip/ハァハァチップ", 4, "(*´Д｀*)ﾅｲﾖ"));
		fieldRandomMessages.Add(frm);

		//--------------------------------------------------------
	}

}
