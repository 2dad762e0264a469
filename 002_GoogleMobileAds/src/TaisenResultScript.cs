/*
 * Shows a versus result and records it on the server. Awake reads the static win flag set before
 * the scene loads, shows Win or Lose and hides the result box. Start queries today's
 * TaisenScoreData record for this player. An existing record gets the gained points added and its
 * win or lose count raised; otherwise a new record starts from zero. After a successful save, the
 * local ButsugiriTaisenLoseScore is reset, the result box appears, and endLoad removes the loading
 * indicator and starts the win or lose music.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using NCMB;
using System;

public class TaisenResultScript : MonoBehaviour
{

    public static bool win;
    public GameObject resultBox;
    public Text resultScoreText;

    /// <summary>
    /// score holds today's total after the update and is read again by pushTweetButton; beforeScore
    /// keeps the total from before the points were added.
    /// </summary>
    public long score;
    public long beforeScore;
    public long plusScore;

    void Awake()
    {

        foreach (CharaBase chara in CommonStatus.charaBox.taisenMember)
        {
            chara.enhNoHp();
        }

        resultBox = GameObject.Find("ResultBox");
        resultScoreText = GameObject.Find("ResultScoreText").GetComponent<Text>();

        if (win)
        {
            GameObject.Find("Win").SetActive(true);
            GameObject.Find("Lose").SetActive(false);
        }
        else
        {
            GameObject.Find("Win").SetActive(false);
            GameObject.Find("Lose").SetActive(true);
        }

        resultBox.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        updateTaisenScoreData();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void startLoad()
    {
        CommonFunc.syorityuCreate();
    }

    public void endLoad()
    {
        // Music starts here, so it begins only when loading ends, on success and error paths
        // alike.
        if (win)
        {
            AudioScript.startBGM_Win();
        }
        else
        {
            AudioScript.startBGM_Lose1();
        }

        CommonFunc.syorityuDestory();


    }


    public void updateTaisenScoreData()
    {

        // The same formatted date is both the query filter and the value stored in new records, so
        // a day's results collect in one record.
        string today = System.DateTime.Now.ToString("yyyy/MM/dd");

        startLoad();

        NCMBQuery<NCMBObject> taisenScoreQuery = new NCMBQuery<NCMBObject>("TaisenScoreData");

        taisenScoreQuery.WhereEqualTo("PlayerID", CommonStatus.getId());
        taisenScoreQuery.WhereEqualTo("Date", today);

        taisenScoreQuery.FindAsync((List<NCMBObject> objectList, NCMBException e) =>
        {
            if (e != null)
            {
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                endLoad();
            }
            else
            {
                if (objectList.Count != 0)
                {
                    //対戦記録のレコードがある場合
                    string oldDate = (string)objectList[0]["Date"];
                    // The query already filters on today, so this check normally passes; if it
                    // does not, a fresh record is created instead.
                    if (today.Equals(oldDate))
                    {
                        //送信したレコードが当日なら
                        objectList[0]["PlayerName"] = CommonStatus.getPlayerName();
                        objectList[0]["Strength"] = CommonStatus.charaBox.getTaisenMemberStrength();
                        objectList[0]["AppVer"] = CommonStatus.appVer;

                        long winCnt = (long)objectList[0]["WinCnt"];
                        long loseCnt = (long)objectList[0]["LoseCnt"];

                        score = (long)objectList[0]["Score"];

                        if (win)
                        {
                            plusScore = CommonStatus.charaBox.getTaisenWinScore();

                            winCnt += 1;
                        }
                        else
                        {
                            plusScore = CommonStatus.charaBox.getTaisenLoseScore();

                            loseCnt += 1;
                        }

                        beforeScore = score;

                        // The total never drops below zero: with a total of 40 and a plusScore of
                        // -50, the sum -10 is stored as 0.
                        score += plusScore;
                        if (score < 0)
                        {
                            score = 0;
                        }

                        objectList[0]["Score"] = score;
                        objectList[0]["WinCnt"] = winCnt;
                        objectList[0]["LoseCnt"] = loseCnt;

                        if (win)
                        {
                            resultScoreText.text = "+ " + plusScore + " pt\n\n\n今日のスコア " + score + " pt";
                        }
                        else
                        {
                            // On a loss no plus sign is added, so plusScore is printed as it is.
                            resultScoreText.text = "  " + plusScore + " pt\n\n\n今日のスコア " + score + " pt";
                        }

                        // The local lose score saved before the battle is cleared only after this
                        // server save succeeds; on failure it stays.
                        objectList[0].SaveAsync((NCMBException expection) =>
                        {
                            if (expection != null)
                            {
                                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                                endLoad();
                                //エラー処理
                            }
                            else
                            {
                                SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
                                SaveManager.secureSave("ButsugiriTaisenLoseScore", 0);
                                SaveManager.saveExec();

                                resultBox.SetActive(true);
                                endLoad();
                            }
                        });

                    }
                    else
                    {
                        //送信したレコードが昨日以前のものなら
                        createScoreRecord();
                    }
                }
                else
                {
                    createScoreRecord();
                }
            }
        });
    }

    public void createScoreRecord()
    {
        NCMBObject obj = new NCMBObject("TaisenScoreData");
        obj["PlayerID"] = CommonStatus.getId();
        obj["PlayerName"] = CommonStatus.getPlayerName();
        obj["Strength"] = CommonStatus.charaBox.getTaisenMemberStrength();
        obj["AppVer"] = CommonStatus.appVer;
        string today = System.DateTime.Now.ToString("yyyy/MM/dd");
        obj["Date"] = today;

        long winCnt = 0;
        long loseCnt = 0;

        if (win)
        {
            plusScore = CommonStatus.charaBox.getTaisenWinScore();

            winCnt = 1;
        }
        else
        {
            plusScore = CommonStatus.charaBox.getTaisenLoseScore();

            loseCnt = 1;
        }

        // A new record always starts the day at zero, so the stored score is just plusScore, or 0
        // when plusScore is negative.
        score = 0;

        beforeScore = score;

        score += plusScore;
        if (score < 0)
        {
            score = 0;
        }

        obj["Score"] = score;

        obj["WinCnt"] = winCnt;
        obj["LoseCnt"] = loseCnt;


        if (win)
        {
            resultScoreText.text = "+ " + plusScore + " pt\n\n\n今日のスコア " + score + " pt";
        }
        else
        {
            resultScoreText.text = "  " + plusScore + " pt\n\n\n今日のスコア " + score + " pt";
        }


        obj.SaveAsync((NCMBException expection) =>
        {
            if (expection != null)
            {
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                endLoad();
                //エラー処理
            }
            else
            {
                SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
                SaveManager.secureSave("ButsugiriTaisenLoseScore",0);
                SaveManager.saveExec();
                resultBox.SetActive(true);
                endLoad();
            }
        });
    }

    /// <summary>
    /// Builds a message with the result, both player names and today's score, then shares it
    /// through the TweetButton object's component.
    /// </summary>
    public void pushTweetButton()
    {
        string message = string.Empty;
        if (win)
        {
            message += "対戦で勝利した！";
        }
        else
        {
            message += "対戦で負けてしまった！";
        }
        message += "\n" + CommonStatus.getPlayerName() + " VS " + BattleEnemyPlayerNameScript.enemyPlayerName + " 戦";
        message += "\n今日のスコア" + score + " pt";
        message += "\n#MONAMON\n";
       
        GameObject.Find("TweetButton").GetComponent<TweetFuncScript>().Share(message, "https://play.google.com/store/apps/details?id=com.example.monamon", 1f);
    }

}
