using UnityEngine;


/// <summary>
/// リビシナ広場 大きな板
/// </summary>
public class FieldEvent00008 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00008()
	{
		//■発言たち
		//--------------------------------------------------------

		//選択肢1
		frm = new FieldRandamMessage ();
		// The only line shown before the chart.
		frm.addFieldMessage (new FieldMessage ("CharaChip/モナーチップ", 9, "属性の相性表が載ってるモナ"));
		fieldRandomMessages.Add(frm);

		// Runs after this event's messages and opens the chart through FieldEvent00008_2.
		nextFieldEvent = new FieldEvent00008_2 ();

		//--------------------------------------------------------
	}

}

/// <summary>
/// リビシナ広場 大きな板　相性表
/// </summary>
public class FieldEvent00008_2 : FieldEventBase
{

	//コンストラクタ
	public FieldEvent00008_2()
	{
	}

	//派生クラスで呼び出すこと
	public override void originalExec ()
	{
		//元母体を呼び出し
		base.originalExec();

		//掲示板呼び出し
		createKeijiban ("FieldEvent/Aisyouzu");
	}

}
