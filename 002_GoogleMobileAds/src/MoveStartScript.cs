/*
 * Slides a UI element from a start offset to an end position along x and/or y, moving a fixed
 * amount each frame after an optional frame delay, and stops once an end is reached.
 */
using UnityEngine;

public class MoveStartScript : MonoBehaviour {

	public int startBufTime;
	public int startBufTimeCnt;

	//動く前に位置をずらす
	public float startX;
	/// <summary>
	/// Used only when right or left is set; endY is used only when up or down is set.
	/// </summary>
	public float endX;

	public float startY;
	public float endY;

	//右に行くときはtrue
	public bool right;
	//左に行くときはtrue
	public bool left;
	//上に行くときはtrue
	public bool up;
	//下に行くときはtrue
	public bool down;

	//1フレーム毎のスピード
	//上下は反転（表示は反転しています！）して対応
	public float spdX;
	public float spdY;


	//一回切り
	public bool endFlg;


	// Use this for initialization
	void Start () {
		// posX is updated after the x placement, so the y placement that follows keeps the new x
		// instead of restoring the old one.
		float posX = this.GetComponent<RectTransform>().anchoredPosition3D.x;
		float posY = this.GetComponent<RectTransform>().anchoredPosition3D.y;
		float posZ = this.GetComponent<RectTransform>().anchoredPosition3D.z;

		if (right || left) {
			this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(startX,posY,posZ);
			posX = startX;
		}

		if (up || down) {
			this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,startY,posZ);
		}
	}
	
	// Update is called once per frame
	void Update () {

		// Waits startBufTime frames before moving.
		if (startBufTime > startBufTimeCnt) {
			startBufTimeCnt++;
			return;
		}


		if (endFlg) {
			return;
		}
		float posX = this.GetComponent<RectTransform>().anchoredPosition3D.x;
		float posY = this.GetComponent<RectTransform>().anchoredPosition3D.y;
		float posZ = this.GetComponent<RectTransform>().anchoredPosition3D.z;


		if (right) {
			if(posX < endX){
				posX += spdX;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,posY,posZ);
			}else{
				// endFlg is shared by both axes, so whichever axis finishes first also stops the
				// other from the next frame.
				endFlg = true;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(endX,posY,posZ);
			}
		}else if(left){
			if(posX > endX){
				posX -= spdX;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,posY,posZ);
			}else{
				endFlg = true;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(endX,posY,posZ);
			}
		}
		if(up){
			if(posY < endY){
				posY += spdY;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,posY,posZ);
			}else{
				endFlg = true;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,endY,posZ);
			}
		}else if(down){
			if(posY > endY){
				posY -= spdY;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,posY,posZ);
			}else{
				endFlg = true;
				this.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(posX,endY,posZ);
			}
		}
	}
}
