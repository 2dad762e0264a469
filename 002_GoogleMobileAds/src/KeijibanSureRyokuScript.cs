using UnityEngine;

public class KeijibanSureRyokuScript : MonoBehaviour {
    /// <summary>
    /// 再読込フラグ
    /// </summary>
    public static bool reloadFlg;

	// Use this for initialization
	void Start () {
        // The value is loaded on the first Update instead of in Start.
        reloadFlg = true;
    }

    // Update is called once per frame
    void Update () {
	    if (reloadFlg) {
            //保存先を戻す
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            // A missing saved value defaults to 1.
            CommonStatus.sureRyoku = SaveManager.secureLoadLong("sureRyoku", 1);
            this.GetComponent<UnityEngine.UI.Text>().text = "スレ力： " + CommonStatus.sureRyoku;
            reloadFlg = false;
        }
    }
}
