/*
 * Saves the bound character's class name into the team slot chosen earlier through the static
 * memberIndex, unless the character is already on the team, then opens sceneName.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaisenSelectCharaOKButtonScript : MonoBehaviour
{

    public CharaBase chara;
    public string sceneName;
    public static int memberIndex;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void push()
    {
        // A duplicate leaves the slot's save unchanged but still plays the sound and changes
        // scene.
        if (!CommonStatus.charaBox.taisenMember.Exists(x => x.className.Equals(chara.className)))
        {
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave("TaisenMember_" + memberIndex, chara.className);
            SaveManager.saveExec();
        }

        AudioScript.startSE_Submit1();

        SceneChanger.goScene(sceneName);
    }
}
