/*
 * Fills this object with the collection leaderboard from the NCMB ZukanData table. updateList
 * destroys old rows and calls selectBanList, whose callback runs selectTaisenScoreData to fetch
 * the top 200 rows by CollectedCharasNum and add one Ranking/Record prefab per row. There is no
 * date filter, and each score cell shows the collected count over the found count.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

using NCMB;

public class ZukanRankingListScript : MonoBehaviour
{

    /// <summary>
    /// Player IDs loaded by selectBanList and read by selectTaisenScoreData to hide banned rows;
    /// rebuilt on every updateList.
    /// </summary>
    public List<string> banList;

    // Use this for initialization
    void Start()
    {
        updateList();
    }

    public void updateList()
    {
        // Old rows are destroyed first so a refresh does not stack records.
        List<GameObject> children = CommonFunc.GetChildren(gameObject);
        foreach (GameObject c in children)
        {
            //自身を削除
            Destroy(c.gameObject);
        }

        selectBanList();
    }

    public void startLoad()
    {
        CommonFunc.syorityuCreate();
    }
    public void endLoad()
    {
        CommonFunc.syorityuDestory();
    }

    /// <summary>
    /// Rebuilds banList from every BanList row, skipping rows without a PlayerID; on a query error
    /// it shows the DB error popup and does not load the ranking.
    /// </summary>
    public void selectBanList()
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

                // Runs for empty and non-empty ban lists alike.
                selectTaisenScoreData();
            }
        });
    }

    public void selectTaisenScoreData()
    {
        startLoad();


        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("ZukanData");
        query.OrderByDescending("CollectedCharasNum");
        // Only the top 200 rows by CollectedCharasNum are listed.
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
                    // Starting below any real count makes the first row rank 1; equal counts share
                    // a rank, so 120, 120, 95 shows 1, 1, 2.
                    long beforeStrength = long.MinValue;




                    //レコードはオブジェクトリストで帰ってくる。
                    foreach (NCMBObject obj in objectList)
                    {
                        try
                        {

                            string playerId = (string)obj["PlayerID"];
                            // Banned players are hidden and take no rank, except the current
                            // player, who always sees their own row.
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

                            GameObject rec = CommonFunc.createPrefab(gameObject, "Ranking/Record");

                            Text rankText = rec.transform.Find("RankText").GetComponent<Text>();
                            Text playerNameText = rec.transform.Find("PlayerNameText").GetComponent<Text>();
                            Text scoreText = rec.transform.Find("ScoreText").GetComponent<Text>();

                            // Both counts must arrive as long; a row that fails either cast is
                            // caught below and logged.
                            long strength = (long)obj["CollectedCharasNum"];

                            if (beforeStrength == strength)
                            {
                                //変化なし
                            }
                            else
                            {
                                hyoujiRank++;
                            }



                            rankText.text = hyoujiRank.ToString();
                            playerNameText.text = (string)obj["PlayerName"];
                            // Shows collected over found, for example 42 / 60.
                            scoreText.text = strength.ToString() + " / " + (long)obj["FoundCharasNum"];

                            beforeStrength = strength;




                        }
                        catch (Exception e2)
                        {
                            print(e2.Message);
                            print("ランキングレコードの取得に1件失敗しました");
                        }
                    }
                }


                // Called whether or not rows were found, pairing with startLoad above.
                endLoad();
            }
        });
    }


    // Update is called once per frame
    void Update()
    {

    }
}
