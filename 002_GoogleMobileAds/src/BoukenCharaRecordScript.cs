/*
 * Shows one saved party slot, picked by memberIndex, in the expedition screen. The slot's value is
 * a character class name stored under "BoukenMember_" plus the index in the common save group. An
 * empty value leaves the slot blank; otherwise the matching character's image and stats are shown.
 * Pressing the slot opens the selection scene for that index, and the remove button clears the
 * save and reloads the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/**
 * 冒険パーティキャラレコードスクリプト
 */
public class BoukenCharaRecordScript : MonoBehaviour
{
    /// <summary>
    /// The scene that push opens to pick a character for this slot.
    /// </summary>
    public string sceneName;

    //パーティメンバーの何番目か
    public int memberIndex;

    /// <summary>
    /// The character loaded for this slot by the last updateRecord.
    /// </summary>
    CharaBase chara;
    public Text label;

    // Use this for initialization
    void Start()
    {
        // With no character box loaded there is nothing to look up, so the slot stays blank.
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }
        updateRecord();
    }

    /**
     * メンバーレコードを更新する
     */
    public void updateRecord()
    {
        //ネームを初期化
        label.text = string.Empty;
        //前の画像を削除
        GameObject prevCharaObj = GameObject.Find("AA" + memberIndex);
        // The image from an earlier call carries the name "AA" plus the index, so it is found and
        // removed before a new one is made.
        if (prevCharaObj != null)
        {
            Destroy(prevCharaObj);
        }

        //チェンジモードに戻して読み込み
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        // An empty string marks an unused slot.
        string memberClassName = SaveManager.secureLoadString("BoukenMember_" + memberIndex, string.Empty);
        if (string.Empty.Equals(memberClassName))
        {
            return;
        }
        // Characters are matched by className, the same key the selection screen saves.
        chara = CommonStatus.charaBox.charas.Find(x => x.className.Equals(memberClassName));
        //画像を作る
        GameObject go = CommonFunc.createPrefab(transform.Find("AA").gameObject, chara.getImagePath());
        go.name = "AA" + memberIndex;
        go.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);

        label.text = chara.name + " Lv." + chara.lv + "\nHP " + chara.hp + " / " + chara.maxHp + "\nコスト " + chara.cost;
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void push()
    {
        AudioScript.startSE_Select1();
        // Stored in a static so the OK button in the next scene knows which slot to write.
        BoukenSelectCharaOKButtonScript.memberIndex = memberIndex;
        SceneChanger.goScene(sceneName);
    }

    public void hazusuButtonPush()
    {
        AudioScript.startSE_Submit1();
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        //空にする
        SaveManager.secureSave("BoukenMember_" + memberIndex, string.Empty);    
        // Writes the cleared slot to storage before the scene reloads and reads the slots again.
        SaveManager.saveExec();
        //リロード
        SceneChanger.goScene("Bouken");
    }

}
