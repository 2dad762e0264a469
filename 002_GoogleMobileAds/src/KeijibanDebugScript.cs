using UnityEngine;

public class KeijibanDebugScript : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

    public void push() {
        // Sets the first three thread slots to the 1000-reply threshold, so their collect buttons
        // show on the next reload.
        SaveManager.secureSave("keijibanData0_resuCount", 1000);
        SaveManager.secureSave("keijibanData1_resuCount", 1000);
        SaveManager.secureSave("keijibanData2_resuCount", 1000);
        KeijibanListScript.reloadFlg = true;
    }
}
