using UnityEngine;

public class DebugModeScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The whole object is removed outside debug mode.
        if(!CommonStatus.debugMode){
            Destroy(this.gameObject);
        }
  	}
	
	// Update is called once per frame
	void Update () {
	}
}
