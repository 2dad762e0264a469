/*
 * Debug button that clears lastDate_Present in the common save group and writes it out, so
 * PresentScript's next Start treats the day as unchecked and queries presents again.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuDebugButtonScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void push()
    {
        print("debug push");
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("lastDate_Present", string.Empty);
        SaveManager.saveExec();
    }
}
