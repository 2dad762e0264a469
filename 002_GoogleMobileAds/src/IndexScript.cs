using UnityEngine;

public class IndexScript : MonoBehaviour {

	/// <summary>
	/// Holds a value for other scripts to read.
	/// </summary>
	public int index;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
