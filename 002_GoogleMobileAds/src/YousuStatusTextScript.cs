/*
 * Shows the status of CommonStatus.charaBox.selectChara in five UI Text components: two header and
 * value column pairs plus a line giving the EXP left to the next level. Start finds the five Text
 * objects by name and then calls updateStatusText, which asks each getter for its string and
 * writes it into its Text. Each getter reads selectChara again on every call, so calling
 * updateStatusText later shows the character selected at that moment. Each header string has one
 * line per line of its value string, and the two must be kept in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class YousuStatusTextScript : MonoBehaviour {
	
	// ステータス表示 Text
	public Text leftHeaderText;
	public Text leftText;
	public Text rightHeaderText;
	public Text rightText;
	public Text nextExpLabel;

    // Use this for initialization
    void Start () {
		
		// This check has to come before the lookups and updateStatusText, because every getter
		// dereferences charaBox; when it fails, nothing on screen is filled in.
		if (CommonStatus.charaBox == null) {
			Debug.Log ("キャラが読み込まれていません。Initシーンから始めてください。");
			return;
		}
		
		// Scene objects are looked up by exact name, which overwrites any Inspector assignment;
		// each named object must exist and carry a Text component.
		leftHeaderText = GameObject.Find ("LeftStatusHeaderText").GetComponent<Text> ();
		leftText = GameObject.Find ("LeftStatusText").GetComponent<Text> ();
		rightHeaderText = GameObject.Find ("RightStatusHeaderText").GetComponent<Text> ();
		rightText = GameObject.Find ("RightStatusText").GetComponent<Text> ();
		nextExpLabel = GameObject.Find ("NextExpText").GetComponent<Text> ();
		
		updateStatusText ();
		
	}
	
	/// <summary>
	/// ステータス画面左ヘッダーテキストの取得
	/// </summary>
	public string getLeftHeaderStatusText() {
		
		// 選択キャラ
		CharaBase chara = CommonStatus.charaBox.selectChara;
		
		// ステータス文字列作成
		string text = "Lv.\nHP\nレア度\nコスト\n補正\n属性" ;
		// Six labels, one per line, matching the six value lines of getLeftStatusText in order.
		return text;
		
	}
	
	/// <summary>
	/// ステータス画面左テキストの取得
	/// </summary>
	public string getLeftStatusText() {
		
		// 選択キャラ
		CharaBase chara = CommonStatus.charaBox.selectChara;
		
		// レア度取得
		string rareText = string.Empty;
		// The rarity is drawn as repeated stars: rare 3 gives "★★★", while 0 or a negative value
		// leaves the line empty.
		for (int i = 0; i < chara.rare; i++) {
			rareText += "★";
		}
		
		// ステータス文字列作成
		string text = chara.lv.ToString() + "\n" 
                    + chara.hp + " / " + chara.maxHp + "\n"
                    + rareText + "\n"
                    + chara.getCost() + "\n"
                    + chara.hosei + "\n"
                    + chara.getEleStr();
		
		return text;
		
	}
	
	/// <summary>
	/// ステータス画面右ヘッダーテキストの取得
	/// </summary>
	public string getRightHeaderStatusText() {
		
		// 選択キャラ
		CharaBase chara = CommonStatus.charaBox.selectChara;
		
		// ステータス文字列作成
		string text = "ちから\nぼうぎょ\nはやさ\nまりょく\nまほうぼうぎょ" ;
		
		// Five labels matching the five value lines of getRightStatusText: str, def, spd, mgc,
		// mdf.
		return text;
		
	}
	
	/// <summary>
	/// ステータス画面右テキストの取得
	/// </summary>
	public string getRightStatusText() {
		
		// 選択キャラ
		CharaBase chara = CommonStatus.charaBox.selectChara;
		
		// ステータス文字列作成
		string text = chara.str + "\n"
                    + chara.def + "\n"
                    + chara.spd + "\n"
                    + chara.mgc + "\n"
                    + chara.mdf;
		
		return text;
		
	}
	
	/// <summary>
	/// 次のレベルまでの経験値テキストの取得
	/// </summary>
	public string getNextExpText() {
		
		// 選択キャラ
		CharaBase chara = CommonStatus.charaBox.selectChara;
		
		// ステータス文字列作成
		string text = "次のレベルまであと" + (chara.nextExp - chara.exp) + " EXP";
		
		// The remaining EXP is nextExp minus exp with no clamping; for example, nextExp 150 and
		// exp 120 show 30, and exp above nextExp would show a negative number.
		return text;
		
	}
	
	//ステータス表示の更新
	public void updateStatusText() {

		// Start must run first so that the Text fields are set; the assignments can come in any
		// order because none depends on another.
		this.leftHeaderText.text = getLeftHeaderStatusText();
		this.leftText.text       = getLeftStatusText();
		
		this.rightHeaderText.text = getRightHeaderStatusText();
		this.rightText.text       = getRightStatusText();

		this.nextExpLabel.text    = getNextExpText ();
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}













}
