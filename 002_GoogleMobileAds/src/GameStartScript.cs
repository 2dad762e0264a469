using System.Collections.Generic;
using UnityEngine;
using NCMB;

/// <summary>
/// The game's start, on the title screen (Init scene): the player's ID is made once, then the
/// character box and the item box are loaded from the save.
/// </summary>
public class GameStartScript : MonoBehaviour {

    /// <summary>
    /// Cleared by ItemBox when a paid stone purchase is credited.
    /// </summary>
    public static bool buyingRetry;

    void Start () {
        if (CommonStatus.getId().Equals(string.Empty)) {
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave("ID", System.Guid.NewGuid().ToString("N").Substring(0, 10));
            SaveManager.saveExec();
        }
        // The item box reads the owners of items from the loaded characters, so it comes second.
        CommonStatus.charaBox = new CharaBox();
        CommonStatus.itemBox = new ItemBox();
        butsugiriCheck();
    }

    /// <summary>
    /// A PvP battle cut off before its result (物切り) counts as a loss on the day it began, as
    /// TaisenResultScript records one; the saved loss score is then cleared.
    /// </summary>
    public void butsugiriCheck () {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        long loseScore = SaveManager.secureLoadLong("ButsugiriTaisenLoseScore");
        if (loseScore == 0) return;
        string date = SaveManager.secureLoadString("ButsugiriDate", string.Empty);
        long strength = SaveManager.secureLoadLong("ButsugiriTaisenMemberStrength");

        NCMBQuery<NCMBObject> taisenScoreQuery = new NCMBQuery<NCMBObject>("TaisenScoreData");
        taisenScoreQuery.WhereEqualTo("PlayerID", CommonStatus.getId());
        taisenScoreQuery.WhereEqualTo("Date", date);
        taisenScoreQuery.FindAsync((List<NCMBObject> objectList, NCMBException e) => {
            if (e != null) return;
            NCMBObject obj;
            if (objectList.Count != 0) {
                obj = objectList[0];
            } else {
                obj = new NCMBObject("TaisenScoreData");
                obj["PlayerID"] = CommonStatus.getId();
                obj["Date"] = date;
                obj["Score"] = 0L;
                obj["WinCnt"] = 0L;
                obj["LoseCnt"] = 0L;
            }
            long score = (long)obj["Score"] + loseScore;
            obj["Score"] = score < 0 ? 0 : score;
            obj["LoseCnt"] = (long)obj["LoseCnt"] + 1;
            obj["PlayerName"] = CommonStatus.getPlayerName();
            obj["Strength"] = strength;
            obj["AppVer"] = CommonStatus.appVer;
            obj.SaveAsync((NCMBException expection) => {
                if (expection != null) return;
                SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
                SaveManager.secureSave("ButsugiriTaisenLoseScore", 0);
                SaveManager.saveExec();
            });
        });
    }

    public void pushStartButton() {
        AudioScript.startSE_Submit1();
        SceneChanger.goScene("MainMenu");
    }
}
