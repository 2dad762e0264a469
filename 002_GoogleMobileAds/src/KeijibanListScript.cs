/*
 * Builds the board's thread rows and refreshes them on demand. Start clears the static reloadFlg,
 * asks the timer to update board data, then creates one row per index, from 0 up to the saved
 * Item00002 count, and gives each row its index. Any code can set reloadFlg; the next Update then
 * calls updateInfo on rows whose own Start has finished, and lowers the flag.
 */
using UnityEngine;

public class KeijibanListScript : MonoBehaviour {
    /// <summary>
    /// 再読込フラグ
    /// </summary>
    public static bool reloadFlg;

	// Use this for initialization
	void Start () {
        reloadFlg = false;

        //掲示板チェック（パソコンで更新されていないか）
        GameObject.Find("Timer").GetComponent<TimerScript>().updateKeijibanData();

        int width = 1;
        //追加分
        SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
        // The count is stored in the item save group, so the group is switched before the load and
        // restored to the common group after it. A stored count of 2 gives width 3, so rows 0, 1
        // and 2 are created.
        long planUnitNum =
            SaveManager.secureLoadLong("Item00002_num", 0);
        width += (int)planUnitNum;

        //保存先を戻す
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);

        //レコード作成
        for (int i = 0; i < width; i++) {
            //board
            GameObject boad = this.gameObject;
            //要素作成
            GameObject obj = (GameObject)Resources.Load("Keijiban/KeijibanRecord");
            GameObject createdObj =
                 Instantiate(obj, new Vector2(0, 0), Quaternion.identity);
            //親をセット
            createdObj.transform.SetParent(boad.transform, false);
            createdObj.name = "keijibanRecord" + i;
            createdObj.GetComponent<KeijibanRecordScript>().index = i;
        }
    }

    // Update is called once per frame
    void Update () {
        reloadList();
    }

    /// <summary>
    /// 再読込
    /// </summary>
    public void reloadList() {
        if (!reloadFlg) {
            return;
        }
        //掲示板情報再セット
        KeijibanRecordScript[] keijibanRecordScripts =
            GetComponentsInChildren<KeijibanRecordScript>();

        foreach (KeijibanRecordScript keijibanRecordScript in keijibanRecordScripts) {
            // Rows whose Start has not run yet are skipped. Their own Start calls updateInfo
            // anyway.
            if (!keijibanRecordScript.inited) {
                continue;
            }
            keijibanRecordScript.updateInfo();
        }
        //再読込フラグを下ろす
        reloadFlg = false;
    }
}
