/*
 * Records character class names in comma-separated lists in save data and mirrors their counts to
 * an NCMB "ZukanData" record. write appends a new name, flushes the save data, then calls
 * updateZukanData. updateZukanData searches for this player's record by ID and either updates it
 * or creates one through createZukanRecord. getList rebuilds character objects from the stored
 * names, and getNum counts them for the uploaded FoundCharasNum and CollectedCharasNum fields.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using SaveDataExtend;

using UnityEngine.UI;

using NCMB;
public class ZukanFunc
{

    /// <summary>
    /// The key holds a comma-joined list of class names in the collection save group. A duplicate returns before
    /// saving or uploading, so the backend is updated only on a new entry.
    /// </summary>
    public static void write(CharaBase chara, string key)
    {
                

        SaveManager.switchSaveGroup(SaveManager.SG_COLLECT);
        string data = SaveManager.secureLoadString(key, string.Empty);
        if (string.Empty.Equals(data))
        {
            // The first entry is saved without a comma, so the list never starts with an empty
            // item.
            SaveManager.secureSave(key, chara.className);
        }
        else
        {
            string[] charaClassNameArray = data.Split(',');
            // Whole entries are compared after Split, so a name that is a prefix of another is not
            // mistaken for it.
            foreach (string ccn in charaClassNameArray)
            {
                //既に図鑑にいたら登録しない
                if (chara.className.Equals(ccn))
                {
                    return;
                }
            }
            // For example, "A,B" plus class C becomes "A,B,C".
            string newData = data + "," + chara.className;
            SaveManager.secureSave(key, newData);

        }
           
        SaveManager.saveExec();

        // Runs after saveExec, so the counts that getNum reads already include the new entry. The
        // upload finishes asynchronously after write returns.
        updateZukanData();


        

        return;
    }


   
    public static List<CharaBase> getList(string key)
    {
        List<CharaBase> returnList = new List<CharaBase>();
        
        SaveManager.switchSaveGroup(SaveManager.SG_COLLECT);
        string loadValue = SaveManager.secureLoadString(key, string.Empty);
        if (string.Empty.Equals(loadValue))
        {
            return returnList;
        }

        string[] charaClassNameArray = loadValue.Split(',');
        foreach (string charaClassName in charaClassNameArray)
        {
            // Each stored name must resolve through Type.GetType to a type with a constructor that
            // accepts the two int arguments. Otherwise creation throws and the whole list fails.
            Type t = Type.GetType(charaClassName);
            CharaBase chara = (CharaBase)System.Activator.CreateInstance(t, 1, 0);

            returnList.Add(chara);


        }
        return returnList;
    }

    public static long getNum(string key)
    {
        // Counting builds every character object, so the cost grows with the length of the list.
        List<CharaBase> list = getList(key);
        if (list == null)
        {
            return 0;
        }
        return list.Count;

    }
    
    /// <summary>
    /// 図鑑にデータがなかったらセーブ、
    /// あったら上書きセーブする
    /// </summary>
    public static void updateZukanData()
    {
        NCMB.NCMBQuery<NCMB.NCMBObject>
        query = new NCMB.NCMBQuery<NCMB.NCMBObject>("ZukanData");

        //設定したクエリに基づいてZukanDataクラスに格納されたデータの検索
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync(delegate (List<NCMB.NCMBObject> objectList, NCMB.NCMBException e)
        {
            if (e != null)
            {
                //検索失敗時の処理
            }
            else
            {
                //検索成功時の処理
                if (objectList.Count != 0)
                {
                    // Only the first match is updated, and PlayerID is rewritten with the same
                    // value the query used.
                    objectList[0]["PlayerID"] = CommonStatus.getId();
                    objectList[0]["PlayerName"] = CommonStatus.getPlayerName();
                    objectList[0]["AppVer"] = CommonStatus.appVer;


                    objectList[0]["FoundCharasNum"] = getNum("FoundCharas");
                    objectList[0]["CollectedCharasNum"] = getNum("CollectedCharas");

                    
                    objectList[0].SaveAsync(delegate (NCMB.NCMBException expection)
                    {
                        if (expection != null)
                        {



                        }

                    });
                }
                else
                {
                    //0件だったら新しく作る
                    createZukanRecord();
                }


            }

        });

    }

    /// <summary>
    /// 図鑑にデータがなかったら新規でセーブ
    /// </summary>
    public static void createZukanRecord ()
    {



        NCMBObject obj = new NCMBObject("ZukanData");
        obj["PlayerID"] = CommonStatus.getId();
        obj["PlayerName"] = CommonStatus.getPlayerName();
        obj["AppVer"] = CommonStatus.appVer;

        // Sets the same fields as the update path, so a newly created record has the same shape as
        // an updated one.
        obj["FoundCharasNum"] = getNum("FoundCharas");
        obj["CollectedCharasNum"] = getNum("CollectedCharas");

        

        //DBへのデータ登録
        obj.SaveAsync((NCMBException expection) =>
        {
            if (expection != null)
            {
                //登録できなかった時に通る


            }
            else {
                //登録できた時に通る

            }
            
        });


    }

}
