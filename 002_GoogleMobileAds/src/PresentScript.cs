/*
 * Grants daily presents from the NCMB cloud database at most once per local day. Start compares
 * the saved lastDate_Present with today and, unless they match, runs a chain of asynchronous
 * queries in fixed order: checkPresentedUserData, selectBanList, checkRanking, then
 * checkPresentData. Each step starts the next from its callback, and banList and myRankNum are
 * fields filled by earlier steps and read by later ones, so the rank exists before presents are
 * filtered. startLoad runs once at the start of the chain, and every path that ends it, whether by
 * success, no work or a network error, calls endLoad; errors also show a DB error popup.
 */
using System.Collections.Generic;
using UnityEngine;
using NCMB;
using System;
using UnityEngine.UI;

public class PresentScript : MonoBehaviour
{

    /// <summary>
    /// Player IDs read from the BanList table by selectBanList; rebuilt on each run and read by
    /// checkRanking to leave banned rows out of the rank count.
    /// </summary>
    public List<string> banList;

    /// <summary>
    /// Dense rank of this player in yesterday's scores as found by checkRanking, 0 when the player
    /// is not found; used to filter Ranking presents and stored in the PresentedUserData receipt.
    /// </summary>
    private long myRankNum;

    // Use this for initialization
    void Start()
    {
        AudioScript.startBGM_MainMenu();
        // Both dates use yyyy/MM/dd, because the server's GiveDate and Date columns are matched
        // against these strings exactly by WhereEqualTo.
        string today = DateTime.Now.ToString("yyyy/MM/dd");
        DateTime dt = DateTime.Today;
        // checkRanking ranks the player on the previous day's TaisenScoreData, so yesterday is
        // passed down the chain alongside today.
        DateTime yesterdayDt = dt.AddDays(-1);
        string yesterday = yesterdayDt.ToString("yyyy/MM/dd");
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        // A null default marks a missing key; the debug buttons store an empty string, which the
        // next check treats the same way.
        string lastDate = SaveManager.secureLoadString("lastDate_Present", null);

        // On first run today is stored before any query, so a later Start on the same day goes to
        // the equal-date branch whatever the query outcome.
        if (lastDate == null || string.Empty.Equals(lastDate))
        {
            //前回日付が存在しない（初回日付処理）
            print("セーブなし");
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave("lastDate_Present", today);
            SaveManager.saveExec();

            checkPresentedUserData(today, yesterday);
        }
        else if (lastDate.Equals(today))
        {
            //ロード完了
        }
        else
        {
            // A stored date from an earlier day; lastDate_Present is rewritten only when
            // checkPresentData finishes without a network error.
            checkPresentedUserData(today, yesterday);
        }
    }

    /// <summary>
    /// First link of the chain: looks for a PresentedUserData row for this player with GiveDate
    /// equal to today. A row means presents were already granted today, so the chain ends there
    /// without updating lastDate_Present, which makes the next Start run this query again.
    /// </summary>
    public void checkPresentedUserData(string today, string yesterday)
    {
        CommonStatus.dayReset();
        startLoad();

        // Both conditions must hold: the row's PlayerID is this player and its GiveDate string
        // equals today.
        NCMBQuery<NCMBObject> query1 = new NCMBQuery<NCMBObject>("PresentedUserData");
        query1.WhereEqualTo("PlayerID", CommonStatus.getId());
        query1.WhereEqualTo("GiveDate", today);
        query1.FindAsync((List<NCMBObject> objectList, NCMBException e) =>
        {
            if (e != null)
            {
                //検索失敗時の処理

                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");

                Debug.Log("Error:" + e.Message);
                // Ends the chain on a query error, pairing with the startLoad call above.
                endLoad();
            }
            else
            {
                //検索成功時の処理
                if (objectList.Count != 0)
                {
                    //既にプレゼントは受けっとっている
                    print("既にプレゼントをもらっている");
                    endLoad();
                }
                else
                {
                    print("まだプレゼントをもらっていない");  
                    //banリスト取得
                    selectBanList(today, yesterday);
                }
            }
        });
    }

    /// <summary>
    /// Last link: fetches every PresentData record with no server-side filter. If any exist, it
    /// first saves a PresentedUserData receipt and only after that save succeeds walks the records,
    /// filtering each on date window, target user and, for Ranking, rank range, then applies the
    /// reward and collects its message. A failed receipt save grants nothing.
    /// </summary>
    public void checkPresentData(string today)
    {
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("PresentData");
        query.FindAsync((List<NCMBObject> objectList, NCMBException e) =>
        {
            if (e != null)
            {
                //検索失敗時の処理

                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");

                Debug.Log("Error:" + e.Message);
                endLoad();
            }
            else
            {
                if (objectList.Count != 0)
                {
                    print("プレゼントあり");

                    // This receipt is the row checkPresentedUserData looks for on the next run;
                    // RankNum stores the rank checkRanking found.
                    NCMBObject presentedChantaData = new NCMBObject("PresentedUserData");
                    presentedChantaData["PlayerID"] = CommonStatus.getId();
                    presentedChantaData["PlayerName"] = CommonStatus.getPlayerName();
                    presentedChantaData["GiveDate"] = today;
                    presentedChantaData["AppVer"] = CommonStatus.appVer;
                    presentedChantaData["RankNum"] = myRankNum;
                    // 保存処理実行
                    presentedChantaData.SaveAsync((NCMBException expection) =>
                    {
                        if (expection != null)
                        {
                            //エラー発生時
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            endLoad();
                        }
                        else
                        {

                            //成功時の処理
                            string displayText = string.Empty;
                            // Becomes true once any record passes every filter; it decides whether
                            // the present board is shown.
                            bool receiveCountFlg = false;
                            // Stone amounts from all P00001 records are summed here and added in
                            // one call after the loop.
                            int ishiRecieveCnt = 0;
                            foreach (NCMBObject obj in objectList)
                            {
                                string giveDateStart = string.Empty;
                                string giveDateEnd = string.Empty;
                                string presentid = string.Empty;
                                string targetUserId = string.Empty;
                                string className = string.Empty;
                                string processCode = string.Empty;
                                string message = string.Empty;
                                int num = 0;
                                int min = 0;
                                int max = 0;

                                // Any exception while reading these fields, such as a failed cast
                                // or a number that cannot be parsed, skips only this record
                                // through the outer catch.
                                try
                                {
                                    giveDateStart = (string)obj["GiveDateStart"];
                                    giveDateEnd = (string)obj["GiveDateEnd"];
                                    presentid = (string)obj["PresentId"];
                                    targetUserId = (string)obj["TargetUserId"];
                                    className = (string)obj["ClassName"];
                                    processCode = (string)obj["ProcessCode"];
                                    message = (string)obj["Message"];
                                    try
                                    {
                                        // A numeric Num column arrives as long, so the double cast
                                        // works; a string value makes the cast throw and is parsed
                                        // instead, and if parsing fails the outer catch skips the
                                        // record.
                                        num = (int)(long)obj["Num"];
                                    }
                                    catch (InvalidCastException castEx)
                                    {
                                        print(castEx.Message);
                                        print("Num列は数値型でレコードを登録しましょう");
                                        num = int.Parse((string)obj["Num"]);
                                    }

                                    // Min and Max are read only for Ranking records; other records
                                    // keep 0 for both.
                                    if ("Ranking".Equals(presentid))
                                    {
                                        try
                                        {
                                            min = (int)(long)obj["Min"];
                                        }
                                        catch (InvalidCastException castEx)
                                        {
                                            print(castEx.Message);
                                            print("Min列は数値型でレコードを登録しましょう");
                                            min = int.Parse((string)obj["Min"]);
                                        }
                                        try
                                        {
                                            max = (int)(long)obj["Max"];
                                        }
                                        catch (InvalidCastException castEx)
                                        {
                                            print(castEx.Message);
                                            print("Max列は数値型でレコードを登録しましょう");
                                            max = int.Parse((string)obj["Max"]);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Log(ex.Message);
                                    Debug.Log("presentId " + presentid + " 不完全レコードのためスキップ");

                                    //プレゼント取得条件に合致しないのでスキップ
                                    continue;
                                }



                                // today has no time part, so it parses to midnight of that day
                                // with the current culture, the same way the record dates are
                                // parsed below.
                                DateTime nowTime = DateTime.Parse(today);
                                print("today " + today);
                                print("nowTime " + nowTime.ToString());
                                print("giveDateStart " + giveDateStart);
                                print("giveDateEnd " + giveDateEnd);
                                DateTime dateStart;
                                DateTime dateEnd;
                                // A start or end date that does not parse skips the record.
                                if (!DateTime.TryParse(giveDateStart, out dateStart) || !DateTime.TryParse(giveDateEnd, out dateEnd))
                                {
                                    Debug.Log("presentId " + presentid + " 不完全レコードのためスキップ");
                                    continue;
                                }

                                // && binds tighter than ||, so a record applies when start ≤ today
                                // < end, or when end equals today; with start on day 1 and end on
                                // day 3, days 1, 2 and 3 all qualify.
                                if (dateStart.CompareTo(nowTime) <= 0 && dateEnd.CompareTo(nowTime) > 0 || dateEnd.CompareTo(nowTime) == 0)
                                {
                                    //時間はOK
                                    //なにもしない
                                }
                                else
                                {
                                    print("予定日内でないため対象外");
                                    continue;
                                }

                                // A null TargetUserId or the value none sends the present to
                                // everyone; any other value limits it to the player with that ID.
                                if (targetUserId != null && !"none".Equals(targetUserId))
                                {
                                    if (!targetUserId.Equals(CommonStatus.getId()))
                                    {
                                        continue;
                                    }
                                }


                                print("num " + num);

                                if ("Ranking".Equals(presentid))
                                {
                                    print("myRankNum " + myRankNum);
                                    print("min " + min);
                                    print("max " + max);
                                    // Inclusive range: min 1 and max 3 accept ranks 1 to 3; a
                                    // player not found in yesterday's ranking has rank 0 and
                                    // passes only when min is 0 or less.
                                    if (min <= myRankNum && myRankNum <= max)
                                    {
                                        print(myRankNum + "位 入賞！ レコード：min " + min + " max" + max);
                                    }
                                    else
                                    {
                                        print(myRankNum + "位 入賞対象外！レコード：min " + min + " max" + max);
                                        continue;
                                    }
                                }

                                // Set before the reward is applied, so the message and board still
                                // appear even if the reward step below fails.
                                receiveCountFlg = true;

                                // Messages are separated by a blank line; each [改行] token is
                                // turned into a newline just before display.
                                displayText += message + "\n\n";

                                try
                                {
                                    // ProcessCode picks the reward: P00001 adds num stones, P00002
                                    // creates the ItemBase subclass named by ClassName with num as
                                    // its constructor argument, P00003 creates the CharaBase
                                    // subclass with arguments 1 and 0. Any other code grants
                                    // nothing but still shows the message.
                                    switch (processCode)
                                    {
                                        //走行石
                                        case "P00001":
                                            print("石配布");
                                            ishiRecieveCnt += num;
                                            break;
                                        case "P00002":
                                            print("アイテム配布");
                                            Type t = Type.GetType(className);
                                            ItemBase item = (ItemBase)Activator.CreateInstance(t, num);
                                            CommonStatus.itemBox.addItem(item);
                                            TojiruPopupScript.create(item.name + "を" + num + "個入手しました！");
                                            break;
                                        case "P00003":
                                            print("キャラ配布");
                                            Type t2 = Type.GetType(className);
                                            CharaBase chara = (CharaBase)Activator.CreateInstance(t2, 1, 0);
                                            CommonStatus.charaBox.addCharaDataForPref(chara);
                                            TojiruPopupScript.create(chara.name + "を入手しました！（既に入手済みの場合は、かわりに補正値が上昇します）");

                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A ClassName that Type.GetType cannot resolve, or a failed
                                    // construction, lands here: an error popup is shown and an
                                    // error note is appended to the message, and the loop
                                    // continues with the next record.
                                    Debug.Log(ex.Message);
                                    TojiruPopupScript.create("プレゼントの取得に失敗しました\nモナモンが最新版でない可能性があります。");
                                    displayText += "（取得エラー！）";
                                }

                            }

                            // Today is saved only after the server receipt succeeded, so Start
                            // skips the chain for the rest of the day.
                            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
                            SaveManager.secureSave("lastDate_Present", today);
                            SaveManager.saveExec();

                            // Stones are added once with the total: two P00001 records with Num 50
                            // and 30 add 80.
                            if (ishiRecieveCnt > 0)
                            {
                                CommonStatus.itemBox.loadIshiNumForShopTypeKakin(ishiRecieveCnt);
                            }

                            if (receiveCountFlg)
                            {
                                displayText = displayText.Replace("[改行]", "\n");
                                // The board is created under the scene object named Boad, and its
                                // PresentText child receives all collected messages.
                                GameObject boadPanel1 = GameObject.Find("Boad");
                                GameObject presentBoad = CommonFunc.createPrefab(boadPanel1, "Present/PresentBoad");
                                presentBoad.transform.Find("PresentText").GetComponent<Text>().text = displayText;   

                            }
                            else
                            {
                                print("取得プレゼントなし");
                            }

                            // Ends the chain after a successful receipt save, whether or not any
                            // record was granted.
                            endLoad();
                        }
                    });
                }
                else
                {
                    // No present records on the server: today is still marked as checked so the
                    // chain does not run again today.
                    print("プレゼントなし");

                    SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
                    SaveManager.secureSave("lastDate_Present", today);
                    SaveManager.saveExec();

                    endLoad();
                }
            }
        });
    }

    /// <summary>
    /// Second link: rebuilds banList from every BanList row, skipping rows without a PlayerID and
    /// logging rows that fail to read. An empty table leaves the list empty; a query error ends the
    /// chain.
    /// </summary>
    public void selectBanList(string today, string yesterday)
    {
        banList = new List<string>();

        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("BanList");
        query.FindAsync((List<NCMBObject> objectList, NCMBException e) =>
        {
            if (e != null)
            {
                //検索失敗時の処理
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");

                endLoad();
            }
            else
            {
                //検索成功時の処理
                if (objectList.Count != 0)
                {
                    foreach (NCMBObject obj in objectList)
                    {
                        try
                        {

                            if (obj["PlayerID"] != null)
                            {
                                banList.Add((string)obj["PlayerID"]);
                            }


                        }
                        catch (Exception e2)
                        {
                            print(e2.Message);
                        }
                    }
                }
                else
                {

                }

                // Runs for both empty and non-empty results, so the chain continues unless the
                // query itself failed.
                checkRanking(today, yesterday);


            }
        });
    }
    /// <summary>
    /// Third link: reads yesterday's top 200 TaisenScoreData rows by Score, descending, and counts
    /// a dense rank down to this player's row. Equal scores share a rank and the next different
    /// score takes the next number, so scores 900, 900, 700 give ranks 1, 1, 2. Banned players are
    /// skipped and take no rank, except the current player's own row.
    /// </summary>
    public void checkRanking(string today, string yesterday)
    {
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("TaisenScoreData");
        query.WhereEqualTo("Date", yesterday);
        query.OrderByDescending("Score");
        // Only the top 200 rows are read, so a player below them counts as not found and gets rank
        // 0.
        query.Limit = 200;
        query.FindAsync((List<NCMBObject> objectList, NCMBException e) =>
        {

            if (e != null)
            {
                //検索失敗時の処理
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                endLoad();
            }
            else
            {
                //検索成功時の処理

                if (objectList.Count != 0)
                {
                    int hyoujiRank = 0;
                    long beforeStrength = 0;
                    bool foundFlg = false;

                    foreach (NCMBObject obj in objectList)
                    {
                        try
                        {

                            string playerId = (string)obj["PlayerID"];
                            if (banList.Contains(playerId))
                            {
                                if (CommonStatus.getId().Equals(playerId))
                                {

                                }
                                else
                                {
                                    continue;
                                }
                            }

                            long strength = 0;
                            try
                            {
                                // A numeric Score arrives as long; a string Score is parsed
                                // instead, and a failed parse drops just this row through the
                                // outer catch.
                                strength = (long)obj["Score"];
                            }
                            catch (InvalidCastException e3)
                            {
                                print(e3.Message);
                                print("Score列は数値型でレコードを登録しましょう");
                                strength = long.Parse((string)obj["Score"]);
                            }

                            print("score " + strength);
                            print("beforeScore " + beforeStrength);

                            // The rank increases only when the score differs from the previous
                            // counted row.
                            if (beforeStrength == strength)
                            {
                                //変化なし
                            }
                            else
                            {
                                hyoujiRank++;
                            }


                            beforeStrength = strength;

                            if (CommonStatus.getId().Equals(playerId))
                            {
                                foundFlg = true;
                                myRankNum = hyoujiRank;

                                print("順位" + myRankNum);
                                // Stops at the player's own row, since later rows cannot change
                                // that rank.
                                break;

                            }
                        }
                        catch (Exception e2)
                        {
                            print(e2.Message);
                            print("ランキングレコードの取得に1件失敗しました");
                        }
                    }

                    if (!foundFlg)
                    {
                        myRankNum = 0;
                    }
                }


                // Reached for both empty and non-empty results, so presents are still checked when
                // yesterday has no scores; myRankNum then keeps its current value.
                checkPresentData(today);
            }
        });
    }

    /// <summary>
    /// startLoad calls CommonFunc.syorityuCreate and endLoad calls CommonFunc.syorityuDestory; the
    /// chain calls startLoad once and endLoad on each path where it stops.
    /// </summary>
    public void startLoad()
    {
        CommonFunc.syorityuCreate();
    }
    public void endLoad()
    {
        CommonFunc.syorityuDestory();
    }



    // Update is called once per frame
    void Update()
    {

    }
}
