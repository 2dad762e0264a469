using UnityEngine;

/// <summary>
/// The button on a list record that opens the chosen character's screen.
/// </summary>
public class TemochiYousuButtonScript : MonoBehaviour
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

        // The target scene reads the character from selectChara, so it must be set before the
        // scene change.
        CommonStatus.charaBox.selectChara = chara;
        // Sets where the back button on the next scene returns to.
        YousuModoruButtonScript.sceneName = "Temochi";
        SceneChanger.goScene(sceneName);
    }

}
