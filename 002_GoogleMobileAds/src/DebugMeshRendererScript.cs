using UnityEngine;

public class DebugMeshRendererScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The renderer is kept only in debug mode.
        if(!CommonStatus.debugMode){
            MeshRenderer debugMeshRenderer = gameObject.GetComponent<MeshRenderer>();
            if(debugMeshRenderer != null){
                Destroy(debugMeshRenderer);
            }
        }

  	}
	
	// Update is called once per frame
	void Update () {
	}
}
