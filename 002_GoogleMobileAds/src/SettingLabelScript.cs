using UnityEngine;
using UnityEngine.UI;

public class SettingLabelScript : MonoBehaviour {

    public string saveKey;//複合化して表示したい文字列に変更
    public Text label;//文字列を表示するラベル
    public string defaultValue;//複合化されない１００％デフォルト値

    // Use this for initialization
    void Start() {
		    // SG_COMMON is selected first so the key below is read from that group.
		    SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
        string secureSaveData = SaveManager.secureLoadString(saveKey,defaultValue);
        label.text = secureSaveData;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
