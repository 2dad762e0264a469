/*
 * Shows one thread slot of the board, reading its title, body, reply count and creation date from
 * save keys built from index. updateInfo treats a non-empty title as an existing thread: it hides
 * the create button, shows the collect button once replies reach 1000, and fills in the text.
 * Otherwise it clears the text and offers only the create button. The create button opens a thread
 * creation popup aimed at this row. The collect button blanks the saved title, raises and saves
 * sureRyoku, flags the counter display for reload, shows an effect and redraws this row as empty.
 */
using UnityEngine;

public class KeijibanRecordScript : MonoBehaviour {
    /// <summary>
    /// 初期化済フラグ
    /// </summary>
    public bool inited;

    /// <summary>
    /// データが存在しているフラグ
    /// </summary>
    public bool dataExist;

    /// <summary>
    /// Selects which save keys are read; index 2 reads "keijibanData2_title". KeijibanListScript
    /// assigns it when it creates the row.
    /// </summary>
    public int index;

    /// <summary>
    /// 掲示板本文
    /// </summary>
    public GameObject keijibanText;

    /// <summary>
    /// スレ作成ボタン
    /// </summary>
    public GameObject createButton;

    /// <summary>
    /// スレ回収ボタン
    /// </summary>
    public GameObject kaisyuButton;

    /// <summary>
    /// レス数
    /// </summary>
    public GameObject resuCount;


    /*
     * ロードデータ
     */
    public string loadTitle;
    public string loadNaiyou;
    public int loadResuCount;
    public string loadCreateDate;


    // Use this for initialization
    void Start () {
        // inited stays false until updateInfo has run once. This lets
        // KeijibanListScript.reloadList skip rows whose child references are not yet looked up.
        inited = false;
        keijibanText = this.transform.Find("KeijibanText").gameObject;
        createButton = this.transform.Find("CreateButton").gameObject;
        kaisyuButton = this.transform.Find("KaisyuButton").gameObject;
        resuCount = this.transform.Find("ResuCount").gameObject;

        // updateInfo uses the four child references found above, so it must come after those
        // lookups.
        updateInfo();

        inited = true;
    }

    /// <summary>
    /// 掲示板情報更新
    /// </summary>
    public void updateInfo() {
        //データを探す
        string title =SaveManager.secureLoadString("keijibanData" + index + "_title", string.Empty);
        string naiyou = SaveManager.secureLoadString("keijibanData" + index + "_naiyou", string.Empty);
        // A missing reply count defaults to 1.
        int resuCount = SaveManager.secureLoadInt("keijibanData" + index + "_resuCount", 1);
        string createDate = SaveManager.secureLoadString("keijibanData" + index + "_createDate", string.Empty);

        // Only the title decides whether the thread exists; the body, count and date may still be
        // empty.
        dataExist = !title.Equals(string.Empty);
        if (dataExist) {
            createButton.SetActive(false);
            // A count of 999 hides the collect button; a count of 1000 or more shows it.
            kaisyuButton.SetActive(resuCount >= 1000);
            this.resuCount.SetActive(true);
            keijibanText.GetComponent<UnityEngine.UI.Text>().text = 
                title
                + "\n"
                + "\n"
                + "1 ：" + CommonStatus.getPlayerName() + " " + createDate + " ID:" + CommonStatus.getId()
                + "\n"
                + "\n"
                + naiyou;
            this.resuCount.GetComponent<UnityEngine.UI.Text>().text = resuCount.ToString() + " レス";
        } else {
            createButton.SetActive(true);
            kaisyuButton.SetActive(false);
            this.resuCount.SetActive(false);
            keijibanText.GetComponent<UnityEngine.UI.Text>().text = string.Empty;
        }
    }

    /// <summary>
    /// スレ作成ボタン押下
    /// </summary>
    public void sureSakuseiPush() {
        AudioScript.startSE_Submit1();
        GameObject boad = GameObject.Find("Boad");
        GameObject obj = (GameObject)Resources.Load("Keijiban/SureCreatePopup");
        GameObject createdObj =
             Instantiate(obj, new Vector2(0, 0), Quaternion.identity);
        //親をセット
        createdObj.transform.SetParent(boad.transform, false);
        createdObj.name = "SureCreatePopup";
        // The popup receives this row as its target.
        createdObj.GetComponent<SureCreatePopupScript>().target = this.GetComponent<KeijibanRecordScript>();
    }

    /// <summary>
    /// スレ回収ボタン押下
    /// </summary>
    public void sureKaisyuPush() {
        // Only the title key is cleared below. The body, count and date keep their saved values,
        // but updateInfo still shows the slot as empty, because existence depends on the title
        // alone.
        AudioScript.startSE_Submit1();

        //保存先を戻す
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);

        //掲示板データをクリア
        SaveManager.secureSave("keijibanData" + index + "_title", string.Empty);

        //スレ力増加
        CommonStatus.sureRyoku = CommonStatus.sureRyoku + 1;
        SaveManager.secureSave("sureRyoku", CommonStatus.sureRyoku);
        // saveExec runs after both the blank title and the new sureRyoku have been written.
        SaveManager.saveExec();

        //スレ力再表示予約
        KeijibanSureRyokuScript.reloadFlg = true;
        //演出
        GameObject boad = this.gameObject;
        // The effect prefab is parented to this row rather than to the board.
        GameObject obj = (GameObject)Resources.Load("Keijiban/SureRyokuZouka");
        GameObject createdObj =
             Instantiate(obj, new Vector2(0, 0), Quaternion.identity);
        //親をセット
        createdObj.transform.SetParent(boad.transform, false);

        //再表示
        updateInfo();
    }

    // Update is called once per frame
    void Update () {

    }
}
