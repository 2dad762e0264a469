/*
 * Stores the bound character as charaBox.selectChara, sets TaisenSelectChara as the scene to
 * return to, and opens sceneName.
 */
using UnityEngine;
using UnityEngine.UI;

public class TaisenSelectCharaSyousaiButtonScript : MonoBehaviour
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

        CommonStatus.charaBox.selectChara = chara;
        YousuModoruButtonScript.sceneName = "TaisenSelectChara";
        SceneChanger.goScene(sceneName);
    }

}
