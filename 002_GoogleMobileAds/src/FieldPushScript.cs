/*
 * A pushable block. exec accepts a push only from the side opposite pushDirect; it then makes the
 * collider a trigger and sets a step of pushMoveSpd along pushDirect. Update then moves the block
 * by that step each frame and adds the distance to movedValue. Once movedValue reaches moveValue,
 * the block is frozen in place, and after that both exec and Update return at once. Until exec
 * runs, moveX and moveY are zero, so Update moves nothing.
 */
using UnityEngine;

public class FieldPushScript : MonoBehaviour
{
	public int pushDirect;
	public const int PUSH_DIRECT_UP = 0;
	public const int PUSH_DIRECT_RIGHT = 1;
	public const int PUSH_DIRECT_DOWN = 2;
	public const int PUSH_DIRECT_LEFT = 3;

	public float pushMoveSpd; 
	public float moveValue;
	private float movedValue;
	private float moveX;
	private float moveY;

	private bool freeze;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		//カリの途中で止める----------
		if (freeze) {
			return;
		}
		//カリの途中で止める終了------

		//移動許容値を超えた場合
		if (moveValue <= movedValue) {
			// A static body with a solid collider turns the block back into an obstacle at its
			// final place.
			this.GetComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Static;
			this.GetComponent<BoxCollider2D>().isTrigger = false;
			freeze = true;//カリの途中で止める
			return;
		}

		float x =transform.position.x;
		float y =transform.position.y;
		float z =transform.position.z;

		transform.position = new Vector3(
			x+moveX,
			y+moveY,
			z);

		// Down and left subtract the negative step so movedValue always grows; for example
		// pushMoveSpd 0.1 and moveValue 1 stops after 10 frames.
		switch (this.pushDirect ) {
			case PUSH_DIRECT_UP:
				movedValue += moveY;
				break;
			case PUSH_DIRECT_RIGHT:
				movedValue += moveX;
				break;
			case PUSH_DIRECT_DOWN:
				movedValue -= moveY;
				break;
			case PUSH_DIRECT_LEFT:
				movedValue -= moveX;
				break;
		}
	}

	/** 奥から押したとき呼び出し */
	public void exec(GameObject pusher){
		//カリの途中で止める----------
		if (freeze) {
			return;
		}
		//カリの途中で止める終了------
		if( !pushCheck (pusher)){
			return;
		}
		//すり抜け判定
		this.GetComponent<BoxCollider2D>().isTrigger = true; //判定を解除


		switch (this.pushDirect ) {
			case PUSH_DIRECT_UP:
				moveY = pushMoveSpd;
				break;
			case PUSH_DIRECT_RIGHT:
				moveX = pushMoveSpd;
				break;
			case PUSH_DIRECT_DOWN:
				moveY = -pushMoveSpd;
				break;
			case PUSH_DIRECT_LEFT:
				moveX = -pushMoveSpd;
				break;
		}
	}

	/// <summary>
	/// The pusher must be behind the block relative to pushDirect and within 0.45 on the other
	/// axis. For example, with UP, a block at (2, 5) and a pusher at (2.3, 4) give own_y &gt;
	/// other_y and xDif 0.3 &lt; 0.45, so the push is accepted. Any pushDirect outside 0 to 3
	/// returns false.
	/// </summary>
	public bool pushCheck(GameObject pusher){
		float own_x =transform.position.x;
		float own_y =transform.position.y;
		float own_z =transform.position.z;
		float other_x = pusher.transform.position.x;
		float other_y = pusher.transform.position.y;
		float other_z = pusher.transform.position.z;

		float xDif = own_x - other_x;
		if (xDif < 0) {
			xDif = -xDif;
		}
		float yDif = own_y - other_y;
		if (yDif< 0) {
			yDif = -yDif;
		}
		float limit = 0.45f;
		print ("xDif "+xDif);
		print ("yDif "+yDif);

		bool ans = false;

		switch (this.pushDirect ) {
			case PUSH_DIRECT_UP: //front((opx, opy + 1
				if (own_y > other_y && xDif < limit) {
					ans = true;
				}
				break;
			case PUSH_DIRECT_RIGHT: //right((opx - 1, opy
				if (own_x > other_x && yDif < limit) {
					ans = true;
				}
				break;
			case PUSH_DIRECT_DOWN: //backk((opx, opy－1
				if (own_y < other_y && xDif < limit) {
					ans = true;
				}
				break;
			case PUSH_DIRECT_LEFT: //left((opx＋1, opy
				if (own_x < other_x && yDif < limit) {
					ans = true;
				}
				break;
		}

		return ans;
	}
}
