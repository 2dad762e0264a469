/*
 * Builds the battle screen's character swap list, with one row per battle member showing status,
 * HP and image. Start finds the list box and the active fighter's script, then creates the rows. A
 * living member other than the current fighter gets a working swap button carrying its character.
 * For the current fighter and for any member at 0 HP, the button's script and image are removed
 * and it shows grey text instead. The back button removes the whole list.
 */
using UnityEngine;
using UnityEngine.UI;

public class IrekaeListScript : MonoBehaviour {

    /// <summary>
    /// The container found by name in Start; all rows are parented to it.
    /// </summary>
    GameObject irekaeListBox;

    /// <summary>
    /// Its chara is the current fighter, compared by className to lock that row's button.
    /// </summary>
    BattleMikataScript mikataScript;

    public bool mikataDeathIrekaeFlg;

    // Use this for initialization
    void Start () {
        //参照
        irekaeListBox = GameObject.Find("IrekaeListBox");
        // Must be set before createIrekaeRecord runs, since each row compares against its chara.
        mikataScript = GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
        //作成
        createIrekaeRecord();
    }

    /**
     * キャラ選択ボタンを押した時の制御
     */
    public void selectButtonPush()
    {
    }

    /**
     * 交換レコードを作る
     */
    public void createIrekaeRecord()
    {
        //一覧を作る場所を指定
        GameObject boxObj = irekaeListBox;
        // Every battle member gets a row; the checks below only decide how its button works.
        foreach (CharaBase chara in CommonStatus.charaBox.battleMember) {
            GameObject prefab = Resources.Load("Battle/Irekae/IrekaeRecord") as GameObject;
            GameObject recordObj = Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
            recordObj.transform.SetParent(boxObj.transform, false);
            //キャラのステータス
            GameObject statusObj = recordObj.transform.Find("IrekaeCharaStatus").gameObject;
            string hoseiText = string.Empty;
            if (chara.hosei > 0)
            {
                hoseiText = " (+" + chara.hosei + ")";
            }
            else
            {
                hoseiText = string.Empty;
            }
            //HPも表示する
            string hpText = chara.getRecordStatusText() + "\nHP " + chara.hp + " / " + chara.maxHp;

            statusObj.GetComponent<Text>().text = hpText;
            //キャラの画像
            GameObject imgObj = recordObj.transform.Find("IrekaeCharaImage").gameObject;
            createCharaImage(imgObj, chara);
            //キャラの交換ボタン
            GameObject butObj = recordObj.transform.Find("IrekaeCharaButton").gameObject;
            // HP above 0 counts as alive; 0 or below gets the greyed button.
            if (0 < chara.hp)
            {
                //生きている
                if (chara.className == mikataScript.chara.className)
                {
                    //選択しているキャラは交換ボタンを押せない
                    Destroy(butObj.GetComponent<IrekaeCharaButtonScript>());
                    // Removing the script and the image leaves only the label, so the row cannot
                    // start a swap.
                    Destroy(butObj.GetComponent<Image>());
                    butObj.GetComponentInChildren<Text>().text = "戦闘中";
                    butObj.GetComponentInChildren<Text>().color = new Color(0.5f, 0.5f, 0.5f, 1);
                }
                else
                {
                    // Only this branch gives the button a character to swap in.
                    butObj.GetComponent<IrekaeCharaButtonScript>().chara = chara;
                }
            }
            else
            {
                //死んでいる
                Destroy(butObj.GetComponent<IrekaeCharaButtonScript>());
                Destroy(butObj.GetComponent<Image>());
                // The label and the grey color mark a fallen member.
                butObj.GetComponentInChildren<Text>().text = "ｱﾎﾞｰﾝ";
                butObj.GetComponentInChildren<Text>().color = new Color(0.5f, 0.5f, 0.5f, 1);
            }
        }
    }

    /// <summary>
    /// Loads the character's image prefab by path and places it inside parentObj at its local
    /// origin.
    /// </summary>
    public void createCharaImage(GameObject parentObj, CharaBase chara)
    {
        //画像を作る
        GameObject prefab = Resources.Load(chara.getImagePath()) as GameObject;
        GameObject go = Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
        go.transform.SetParent(parentObj.transform, false);
    }

    // Update is called once per frame
    void Update () {
    }

    /**
     * 交換しない
     */
    public void backButtonPush()
    {
        AudioScript.startSE_Error1();
        // Destroying this object removes all of its rows with it, and no swap happens.
        Destroy(gameObject);
    }
}
