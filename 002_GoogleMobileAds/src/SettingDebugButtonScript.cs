/*
 * Debug button that sets lastDate_Present in the common save group to an empty string and writes
 * it out. PresentScript treats an empty value like a missing one, so its next Start takes the
 * first-run branch and checks the server for presents again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SettingDebugButtonScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

    // Update is called once per frame
    void Update()
    {
    }

    public void push()
    {
        DateTime todayTime = DateTime.Today;
        DateTime tomorrowTime = todayTime.AddDays(1);
        DateTime tomorrowTime2 = todayTime.AddDays(2);
        DateTime tomorrowTime3 = todayTime.AddDays(3);
        DateTime yesterDayTime = todayTime.AddDays(-1);
        DateTime yesterDayTime2 = todayTime.AddDays(-2);
        DateTime yesterDayTime3 = todayTime.AddDays(-3);
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("lastDate_Present", string.Empty);
        SaveManager.saveExec();
    }
}
