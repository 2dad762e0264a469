/*
 * One row of the zukan list, holding the CharaBase that ZukanListScript assigns to it.
 * pushSyousaiButton creates a detail popup under the scene object "Boad". The popup shows the
 * character's name, element and one bar for each of six growth values, and its WazaButton and
 * DropItemButton are wired to pushWazaButton and pushDropItemButton. Those two methods create
 * further popups for the same character, one listing its skills and one listing its drop items.
 * chara must be assigned before any button is pressed, because every method dereferences it.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ZukanCharaRecordScript : MonoBehaviour {

	/// <summary>
	/// Set only for found or collected rows; unfound rows keep it unset and hide their detail
	/// button.
	/// </summary>
	public CharaBase chara;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// 詳細ボタン押下
	/// </summary>
	public void pushSyousaiButton() {

		// キャラ説明表示
		string desc = "名前：　" + chara.name + "\n"
			     + "属性：　" + chara.getEleStr();

		// ステータスラベル
		string statusLabel = "HP\nちから\nぼうぎょ\nはやさ\nまりょく\nまほうぼうぎょ";

		// ステータスバー
		string statusBar = "";
		// Each growth value is cast to int and drawn as that many bar marks, one line for each
		// label in statusLabel and in the same order: HP, str, def, spd, mgc, mdf.
		statusBar += this.parseStatusBar ((int)chara.incHp);
		statusBar += "\n" + this.parseStatusBar ((int)chara.incStr);
		statusBar += "\n" + this.parseStatusBar ((int)chara.incDef);
		statusBar += "\n" + this.parseStatusBar ((int)chara.incSpd);
		statusBar += "\n" + this.parseStatusBar ((int)chara.incMgc);
		statusBar += "\n" + this.parseStatusBar ((int)chara.incMdf);


		// 詳細ポップアップ生成
		GameObject charaSyousaiPopupObj = CommonFunc.createPrefab (GameObject.Find("Boad"), 
                    "Zukan/ZukanCharaSyousaiPopup");

		// 画像作成
		CommonFunc.createPrefab (charaSyousaiPopupObj.transform.Find ("AA").gameObject, chara.getImagePath ());

		// 各テキスト設定
		charaSyousaiPopupObj.transform.Find ("TextBox").transform.Find ("StatusText").GetComponent<Text> ().text = desc;
		// StatusLabel and StatusBar are filled line for line, so their six rows must stay aligned.
		charaSyousaiPopupObj.transform.Find ("TextBox").transform.Find ("StatusLabel").GetComponent<Text> ().text = statusLabel;
		charaSyousaiPopupObj.transform.Find ("TextBox").transform.Find ("StatusBar").GetComponent<Text> ().text = statusBar;

		// ボタン
		charaSyousaiPopupObj.transform.Find ("WazaButton").GetComponent<Button> ().onClick.AddListener (() =>
		{
            // The listeners are added to the freshly created popup, so each popup's buttons have
            // exactly one handler tied to this record.
            this.pushWazaButton();
		});
		charaSyousaiPopupObj.transform.Find ("DropItemButton").GetComponent<Button> ().onClick.AddListener (() =>
        {
            this.pushDropItemButton();
		});

	}

	/// <summary>
	/// ステータスバー文字列作成
	/// </summary>
	public string parseStatusBar(int value) {

		string ret = string.Empty;

		// Example: a value of 4 gives "||||"; a value of 0 or below gives an empty string.
		for (int ii = 0; ii < value; ii++) {
			ret += "|";
		}
		return ret;

	}

	/// <summary>
	/// わざ表押下
	/// </summary>
	public void pushWazaButton() {

		GameObject wazaPopupObj = CommonFunc.createPrefab (GameObject.Find("Boad"), "Yousu/WazaPopup");
		// The skill popup receives this record's chara, reusing the Yousu prefab and its
		// WazaPopupScript.
		wazaPopupObj.GetComponent<WazaPopupScript>().chara = chara;

	}

	/// <summary>
    /// ドロップ表押下
    /// </summary>
	public void pushDropItemButton() {

		GameObject dropItemPopupObj = CommonFunc.createPrefab (GameObject.Find("Boad"), "Zukan/DropItemPopup");
        dropItemPopupObj.transform.Find("DropPopupTitle").GetComponent<Text>().text = chara.name + " が落とすアイテム";

        string text = string.Empty;
        List<string> alreadyCheckClassNameList = new List<string>();
        // The starting empty list is replaced by FindAll on every loop pass.
        List<ItemBase> sonans = new List<ItemBase>();

		// A null or empty drop list shows "なし" instead of the item list and the note.
		if (chara.dropItems != null && chara.dropItems.Count > 0) {

            foreach (ItemBase dropItem in chara.dropItems) {

                // クラス名カブりは飛ばす
                if (alreadyCheckClassNameList.Contains(dropItem.className)) continue;
                // Each distinct className is listed once, in order of first appearance, with the
                // number of entries that share it; for example, entries A, B, A give "A (2)" and
                // "B (1)".
                alreadyCheckClassNameList.Add(dropItem.className);

                // 同じクラスのアイテムをリストで取得
                sonans = chara.dropItems.FindAll(x => x.className.Equals(dropItem.className));

                // テキスト作成
                text += dropItem.name + " (" + sonans.Count + ")\n";
            }

            text += "\n\n※ ()内は アイテムを落とす割合";

		} else {
			text = "なし";
		}

        dropItemPopupObj.transform.Find("DropPopupText").GetComponent<Text>().text = text;

	}





}
