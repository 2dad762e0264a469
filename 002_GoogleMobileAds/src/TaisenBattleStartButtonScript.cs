/*
 * Starts a versus battle in two phases. push validates the saved team, then taisen launches an
 * asynchronous server version check along with the team and enemy preparation steps. Update polls
 * every frame and proceeds only once appUpdateCheckFlg is true and both static pass strings hold
 * the literals it compares against. It then clears them, marks battle mode, saves check data,
 * applies battle data and loads the Battle scene. Error messages appear one at a time under
 * MessageFrame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using NCMB;
using System;

public class TaisenBattleStartButtonScript : MonoBehaviour
{
    /// <summary>
    /// Nothing in this class assigns the values Update checks for. passInit clears both before each
    /// attempt and again once the battle starts.
    /// </summary>
    public static string taisenMemberUpdatePass;
    public static string createEnemysDataPass;

    public bool appUpdateCheckFlg;

    // Use this for initialization
    void Start()
    {
        passInit();
    }

    // Update is called once per frame
    void Update()
    {
        // passInit runs first so the condition is false on the next frame, which keeps the scene
        // change from repeating.
        if ("dfJejianx32A".Equals(taisenMemberUpdatePass) && "Jinix8AXips1a".Equals(createEnemysDataPass) && appUpdateCheckFlg)
        {
            passInit();
            CommonStatus.battleFlg = true;
            CommonStatus.battleMode = CommonStatus.BATTLE_MODE_TAISEN;

            saveButsugiriCheckData();

            CommonStatus.charaBox.applyBattleDataForTaisen();

            SceneChanger.goScene("Battle");
        }
    }

    public void passInit()
    {
        taisenMemberUpdatePass = string.Empty;
        createEnemysDataPass = string.Empty;
    }

    public void push()
    {
        passInit();

        if (CommonStatus.charaBox.taisenMember.Count != 3)
        {
            createErrorMes("メンバーを3体選択してください");
            return;
        }

        List<CharaBase> noHpMembers = CommonStatus.charaBox.taisenMember.FindAll(x => x.hp <= 0);
        if (noHpMembers.Count > 0)
        {
            createErrorMes("HP0のメンバーは出場できません");
            return;
        }

        // The comparison is strict, so a total equal to the maximum passes: with a maximum of 30,
        // a total of 30 is allowed and 31 is rejected.
        if (CommonStatus.charaBox.getTaisenMemberCost() > CommonStatus.getTaisenMemberCostMax())
        {
            createErrorMes("メンバーの合計コストは" + CommonStatus.getTaisenMemberCostMax() + "以下にしてください");
            return;
        }

        AudioScript.startSE_Submit1();
        taisen();
    }

    /// <summary>
    /// appUpdateCheck only starts a query. The team and enemy steps below run without waiting for
    /// its answer, and Update is where both results meet.
    /// </summary>
    public void taisen()
    {
        //最新版かを確認
        appUpdateCheck();

        //敵の生成
        CommonStatus.charaBox.initStatusTaisenMember();
        CommonStatus.charaBox.updateTaisenData();
        CommonStatus.charaBox.createEnemysDataForDBStep1();


    }

    public void saveButsugiriCheckData()
    {

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("ButsugiriDate", System.DateTime.Now.ToString("yyyy/MM/dd"));
        SaveManager.secureSave("ButsugiriTaisenLoseScore", CommonStatus.charaBox.getTaisenLoseScore());
        SaveManager.secureSave("ButsugiriTaisenMemberStrength", CommonStatus.charaBox.getTaisenMemberStrength());
        SaveManager.saveExec();

    }

    public void createErrorMes(string mes)
    {
        // Only one message exists at a time: while an object named ErrMes is present, later
        // messages and their sound are dropped.
        if (GameObject.Find("ErrMes") == null)
        {
            AudioScript.startSE_Error1();

            GameObject messageFrame = GameObject.Find("MessageFrame");
            GameObject prefab = (GameObject)Resources.Load("Taisen/ErrMes");
            GameObject go = (GameObject)Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
            go.transform.SetParent(messageFrame.transform, false);
            go.name = "ErrMes";
            go.GetComponent<Text>().text = mes;
        }

    }

    public void startLoad()
    {
        CommonFunc.syorityuCreate();
    }

    public void endLoad()
    {
        CommonFunc.syorityuDestory();
    }

    public void appUpdateCheck()
    {

        // Cleared before querying so that a true left over from an earlier check cannot let Update
        // fire while this answer is pending.
        appUpdateCheckFlg = false;

        startLoad();

        NCMBQuery<NCMBObject> adminDataQuery = new NCMBQuery<NCMBObject>("AdminData");
        adminDataQuery.WhereEqualTo("RecordId", "00001");

        adminDataQuery.Find((List<NCMBObject> objectList, NCMBException e) =>
        {
            if (e != null)
            {
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                endLoad();
                //エラー処理
            }
            else
            {
                // With no matching record the flag stays false and no popup appears, so the battle
                // does not start.
                if (objectList.Count != 0)
                {
                    string appVer = (string)objectList[0]["Value"];
                    string appVer2 = (string)objectList[0]["Value2"];
                    string appVer3 = (string)objectList[0]["Value3"];
                    string appVer4 = (string)objectList[0]["Value4"];
                    string appVer5 = (string)objectList[0]["Value5"];
                    // The client passes if its appVer equals any one of the five stored values; a
                    // field that is null or different simply fails to match. The update popup
                    // shows only when all five miss.
                    if (!CommonStatus.appVer.Equals(appVer)
                        && !CommonStatus.appVer.Equals(appVer2)
                        && !CommonStatus.appVer.Equals(appVer3)
                        && !CommonStatus.appVer.Equals(appVer4)
                        && !CommonStatus.appVer.Equals(appVer5))
                    {
                        Debug.Log("最新版アップデート可能");

                        TojiruPopupScript.createUpdatePopup("アプリの最新版があります\nモナモンを最新版にアップデートしてください\n\n※GooglePlayで更新ボタンが表示されない場合、ストアに更新版が反映されるまでお待ちください（GooglePlayの画面を開きなおすと更新ボタンが出ることもあります）");

                        appUpdateCheckFlg = false;
                    }
                    else
                    {
                        Debug.Log("アプリは最新版であることを確認");
                        appUpdateCheckFlg = true;
                    }

                }
                else
                {
                    //0件だった場合
                }
            }
        });
    }

}
