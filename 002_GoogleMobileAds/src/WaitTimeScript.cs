/*
 * Blocks clicks with an overlay and removes it after a number of frames, using static fields
 * shared by every instance. noClick() adds the overlay, noClick(int) arms the countdown, and
 * Update counts frames and calls yesClick when time is up. A count of -1 means no countdown is
 * running.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WaitTimeScript : MonoBehaviour {

	public static int destoryTime;
	public static int destoryTimeCnt;

	// Use this for initialization
	void Start () {
		// Start sets the countdown to -1, which clears any countdown armed before this object
		// started.
		destoryTimeCnt = -1;
	}

	//クリック不能にすることが出来る
	public static void noClick(int time){
		// For example, noClick(30) makes Update call yesClick after 30 frames.
		destoryTime = time;
		destoryTimeCnt = 0;


	}
	
	public static void noClick(){
		// The "Common/NoClick" prefab is placed under the object named "Boad" and named "NoClick",
		// so yesClick can find it.
		GameObject Boad = GameObject.Find("Boad");
		GameObject noClickObj = (GameObject)Resources.Load("Common/NoClick");
		GameObject noClickInstance = GameObject.Instantiate(noClickObj, new Vector2(0,0), Quaternion.identity);
		noClickInstance.transform.SetParent(Boad.transform, false);
		noClickInstance.name = "NoClick";
		
	}

	public static void yesClick(){
		GameObject noClickInstance = GameObject.Find("NoClick");
		if (noClickInstance != null) {
			Destroy (noClickInstance);
			// The countdown is only disarmed when an overlay was found; otherwise Update keeps
			// calling yesClick every frame.
			destoryTimeCnt = -1;
		}
	}

	
	// Update is called once per frame
	void Update () {
		if(destoryTimeCnt == -1){
			return;
		}
		if(destoryTime > destoryTimeCnt){
			destoryTimeCnt++;
			return;
		}
		yesClick ();
	}
}
