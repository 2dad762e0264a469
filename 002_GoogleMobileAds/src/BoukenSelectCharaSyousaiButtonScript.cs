using UnityEngine;
using UnityEngine.UI;

/**
 * 冒険パーティキャラ詳細ボタンスクリプト
 */
public class BoukenSelectCharaSyousaiButtonScript : MonoBehaviour
{
    public CharaBase chara;
    public string sceneName;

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
        AudioScript.startSE_Select1();
        // The detail scene reads the chosen character from shared state, and its back button
        // returns to the selection list.
        CommonStatus.charaBox.selectChara = chara;
        YousuModoruButtonScript.sceneName = "BoukenSelectChara";
        SceneChanger.goScene(sceneName);
    }
}
