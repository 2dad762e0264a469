using UnityEngine;

public class DestoryTimeLimit : MonoBehaviour {

	public int time;
	public int timeCnt;
	
	// Use this for initialization
	void Start () {
		// Zero means unset and falls back to 10 frames.
		if (time == 0) {
			time = 10;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames, not seconds, so the lifetime depends on frame rate.
		if(timeCnt == time){
			Destroy(this.gameObject);
		}
		timeCnt++;
	}
}
