/*
 * Moves the object by (popX, popY, popZ) each frame for popUpTime frames, then by (popX, -popY,
 * popZ) each frame after that, and destroys it once its world y drops below -10000.
 */
using UnityEngine;

public class PopJumpScript : MonoBehaviour {

	public int popUpTime;
	public int popUpCnt;
	
	public float popY;
	public float popX;
	public float popZ;
	public int popCnt;
	
	public bool up;
	public bool down;


	// Use this for initialization
	void Start () {
	
		up = true;

	}
	
	// Update is called once per frame
	void Update () {

		if (popUpTime > popUpCnt) {

			up = true;
			popUpCnt++;
		} else {

			up = false;
			down = true;
		}
		if (up) {
			transform.Translate(popX,popY,popZ);
		}
		if (down) {
			transform.Translate(popX,-popY,popZ);
		}
		if(transform.position.y < -10000){
			Destroy(this.gameObject);
		}
	}
}
