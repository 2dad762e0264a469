using UnityEngine;

/// <summary>
/// Back button. Its target scene is static and is set by the screen that opened this one.
/// </summary>
public class YousuModoruButtonScript : MonoBehaviour
{
    public static string sceneName;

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
		AudioScript.startSE_Error1 ();
        // sceneName is set only by the screen that opened this one; if nothing set it, it is null.
        SceneChanger.goScene(sceneName);
    }
}
