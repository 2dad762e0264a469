/*
 * Popup that creates an entry in the slot given by target.index. sakuseiPush reads the title and
 * body, refuses empty ones with a popup, then saves title, body, reply count, creation time and
 * last-update time under keys built from the index, refreshes target, sends a SureData record to
 * the server through createSureRecord and destroys itself. The local save happens before the
 * server call and is kept even if that call fails.
 */
using UnityEngine;
using UnityEngine.UI;
using NCMB;
using System;

public class SureCreatePopupScript : MonoBehaviour {

    public KeijibanRecordScript target;

    public GameObject title;
    public GameObject naiyou;

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
	}

    public void closePush()
    {
        Destroy(gameObject);
    }

    public void sakuseiPush()
    {


        // Reads the display Text child inside each InputField rather than InputField.text.
        string title1 = title.transform.Find("InputField").Find("Text").GetComponent<Text>().text;
        string naiyou1 = naiyou.transform.Find("InputField").Find("Text").GetComponent<Text>().text;

        if (title1.Equals(string.Empty))
        {
            TojiruPopupScript.create("タイトルを入れてね");
            return;
        }
        if (naiyou1.Equals(string.Empty))
        {
            TojiruPopupScript.create("内容を入れてね");
            return;
        }


        AudioScript.startSE_Submit1();

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("keijibanData" + target.index + "_title", title1);
        SaveManager.secureSave("keijibanData" + target.index + "_naiyou", naiyou1);
        //とりあえずレスつけ無しで作成
        SaveManager.secureSave("keijibanData" + target.index + "_resuCount", 1);
        DateTime saveDt2 = DateTime.Now;
        print(saveDt2);
        // createDate uses the current culture's format, while lastTime_keijiban below uses
        // InvariantCulture, so the two keys can hold different date formats.
        SaveManager.secureSave("keijibanData" + target.index + "_createDate", saveDt2.ToString());
        //最終更新時刻（これが更新時刻を兼ねている）
        SaveManager.secureSave("lastTime_keijiban" + target.index, System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
        SaveManager.saveExec();

        // Runs after the save calls, so the new values are already stored when target refreshes.
        target.updateInfo();


        createSureRecord(title1, naiyou1);



        Destroy(gameObject);
    }

    /// <summary>
    /// Static, so it needs no popup instance; sends player ID, name, app version, title, body and
    /// CommonStatus.sureRyoku as a new SureData row. An error shows the DB error popup; success
    /// does nothing further.
    /// </summary>
    public static void createSureRecord(string titleData,string naiyouData)
    {
        NCMBObject obj = new NCMBObject("SureData");
        obj["PlayerID"] = CommonStatus.getId();
        obj["PlayerName"] = CommonStatus.getPlayerName();
        obj["AppVer"] = CommonStatus.appVer;
        obj["Title"] = titleData;
        obj["Naiyou"] = naiyouData;
        obj["SurePower"] = CommonStatus.sureRyoku;

        obj.SaveAsync((NCMBException expection) =>
        {
            if (expection != null)
            {
                //エラー発生時
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
            }
            else
            {
                //保存成功

            }
        });
    }
}
