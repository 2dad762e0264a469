using UnityEngine;

/// <summary>
/// The game's start, on the title screen (Init scene): the player's ID is made once, then the
/// character box and the item box are loaded from the save.
/// </summary>
public class GameStartScript : MonoBehaviour {

    /// <summary>
    /// A paid stone purchase not yet credited is being credited again.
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
    }

    public void pushStartButton() {
        AudioScript.startSE_Submit1();
        SceneChanger.goScene("MainMenu");
    }
}
