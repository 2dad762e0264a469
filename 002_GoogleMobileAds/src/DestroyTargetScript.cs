using UnityEngine;

public class DestroyTargetScript : MonoBehaviour {

	public GameObject target;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void destroyTarget(){
		// Destroy does nothing if target is unset.
		Destroy (target);
	}
}
