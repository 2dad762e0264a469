/*
 * Counts frames from Start and, once ten Update calls have passed, calls
 * SceneChanger.goScene("Init") on every later frame.
 */
using UnityEngine;

public class KoukokuInitScript : MonoBehaviour {

    private int sceneChangeTime;

    private int sceneChangeTimeCnt;

    // Use this for initialization
    void Start () {
        sceneChangeTime = 10;
	}
	
	// Update is called once per frame
	void Update () {
		if(sceneChangeTime > sceneChangeTimeCnt)
        {
            sceneChangeTimeCnt++;
        }
        else
        {
            SceneChanger.goScene("Init");
        }
	}
}
