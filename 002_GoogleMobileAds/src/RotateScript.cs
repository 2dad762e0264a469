/*
 * Sets a starting local rotation from Euler angles, then after startBufTime frames rotates by
 * rotateSpd degrees each frame. It rotates either forever when loopFlg is set, or for rotateTime
 * frames otherwise.
 */
using UnityEngine;

public class RotateScript : MonoBehaviour {

	//Z軸で回す場合はZだけ指定すればよいです

	public float startRotateX;
	public float startRotateY;
	public float startRotateZ;

	public float rotateSpdX;
	public float rotateSpdY;
	public float rotateSpdZ;

	//falseなら角度指定時間分のみで回転
	public bool loopFlg;

	//初回回転開始前
	public int startBufTime;
	public int startBufTimeCnt;
	public int rotateTime;
	public int rotateTimeCnt;




	// Use this for initialization
	void Start () {
		// The start values are Euler angles in degrees.
		transform.localRotation = Quaternion.Euler(new Vector3(startRotateX
		                                        ,startRotateY
		                                        ,startRotateZ));
	}
	
	// Update is called once per frame
	void Update () {

		// Each frame of the start delay only counts and does not rotate.
		if (startBufTime > startBufTimeCnt) {
			startBufTimeCnt++;
			return;
		}

		if (loopFlg) {

			transform.Rotate(new Vector3(rotateSpdX,
			                               rotateSpdY,
			                               rotateSpdZ));
			
		} else {
			// For example, rotateSpdZ 3 and rotateTime 30 give a total turn of 90 degrees, after
			// which the object stays still.
			if(rotateTime > rotateTimeCnt){
				rotateTimeCnt++;
				transform.Rotate(new Vector3(rotateSpdX,
				                               rotateSpdY,
				                               rotateSpdZ));
			}
		}

	}
}
