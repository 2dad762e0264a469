using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SettingSaveDeleteButtonScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/**
	 * セーブデータを削除する
	 * */
	public void pushButton() {
		// The three save groups are cleared at once with no prompt, and then the app quits.
		SaveManager.clearSaveData (SaveManager.SG_COMMON);
        SaveManager.clearSaveData(SaveManager.SG_CHARABOX);
        SaveManager.clearSaveData(SaveManager.SG_ITEM);

        Application.Quit();
    }

}
