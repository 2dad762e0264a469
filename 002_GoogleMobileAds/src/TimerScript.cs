using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Replies that came in on the player's threads while the board was not looked at.
/// </summary>
public class TimerScript : MonoBehaviour {

    /// <summary>
    /// One reply a minute.
    /// </summary>
    public const int RESU_MINUTES = 1;

    /// <summary>
    /// 掲示板が更新されていないかチェック: each thread gets a reply for every RESU_MINUTES since
    /// its last update, and the last update moves on by the time counted.
    /// </summary>
    public void updateKeijibanData() {
        SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
        long threadNum = 1 + SaveManager.secureLoadLong("Item00002_num", 0);
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        for (int i = 0; i < threadNum; i++) {
            string title = SaveManager.secureLoadString("keijibanData" + i + "_title", string.Empty);
            string lastTime = SaveManager.secureLoadString("lastTime_keijiban" + i, string.Empty);
            if (title.Equals(string.Empty) || lastTime.Equals(string.Empty)) {
                continue;
            }
            DateTime last = DateTime.Parse(lastTime, CultureInfo.InvariantCulture);
            int resu = (int)((DateTime.Now - last).TotalMinutes / RESU_MINUTES);
            if (resu <= 0) {
                continue;
            }
            int resuCount = SaveManager.secureLoadInt("keijibanData" + i + "_resuCount", 1);
            SaveManager.secureSave("keijibanData" + i + "_resuCount", resuCount + resu);
            SaveManager.secureSave("lastTime_keijiban" + i, last.AddMinutes(resu * RESU_MINUTES).ToString(CultureInfo.InvariantCulture));
        }
        SaveManager.saveExec();
    }
}
