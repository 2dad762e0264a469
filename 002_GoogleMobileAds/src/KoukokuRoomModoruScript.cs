using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class KoukokuRoomModoruScript : MonoBehaviour {

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void pushModoru()
    {
        // BGM restarts here because the ad scripts stop it before showing a video.
        AudioScript.startBGM();
        AudioScript.startSE_Select1();
        SceneChanger.backScene();
    }

}
