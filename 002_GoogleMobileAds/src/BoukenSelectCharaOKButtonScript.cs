/*
 * Saves the chosen character into the party slot picked earlier, then changes scene. The slot
 * index is a static set by the party slot record before this scene opened. A character already in
 * the party is not saved again, but the scene still changes.
 */
using UnityEngine;
using UnityEngine.UI;

/**
 * 冒険パーティキャラOKボタンスクリプト
 */
public class BoukenSelectCharaOKButtonScript : MonoBehaviour
{
    public CharaBase chara;
    public string sceneName;
    /// <summary>
    /// Set by BoukenCharaRecordScript.push before this scene opens.
    /// </summary>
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
        AudioScript.startSE_Submit1();

        //すでにパーティにいれば省略
        if (!CommonStatus.charaBox.boukenMember.Exists(x => x.className.Equals(chara.className)))
        {
            //選択したメンバーのClassNameを保存する
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            // Saving under the slot key replaces whoever was in that slot before.
            SaveManager.secureSave("BoukenMember_" + memberIndex, chara.className);
            SaveManager.saveExec();    
        }

        // The scene changes even when nothing was saved.
        SceneChanger.goScene(sceneName);
    }
}
