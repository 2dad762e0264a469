/*
 * Grows or shrinks a RectTransform's sizeDelta each frame by a fixed speed per axis until it
 * passes an end value, optionally starting from a given size. The chosen size is held in nextWidth
 * and nextHeight, and both axes are written every frame.
 */
using UnityEngine;

public class SizeDeltaChangeScript : MonoBehaviour {

	//widthだけ指定オッケー
	public bool startSizeUse;
    public float startWidth;
    public float startHeight;

	private float width;
	private float height;

	public bool expandWidth;
	public bool expandHeight;

	public float widthEnd;
	public float widthSpd;

	public float heightSpd;
	public float heightEnd;

	private float nextWidth;
	private float nextHeight;

	// Use this for initialization
	void Start () {
		if (startSizeUse) {
			this.GetComponent<RectTransform> ().sizeDelta = new Vector2 (startWidth, startHeight);
		}
		// Initial targets equal the current size, so an axis with zero speed keeps this value.
		width = this.GetComponent<RectTransform>().sizeDelta.x;
		height = this.GetComponent<RectTransform>().sizeDelta.y;

		nextWidth = width;
		nextHeight = height;

	
	}
	
	// Update is called once per frame
	void Update () {

		width = this.GetComponent<RectTransform>().sizeDelta.x;
		height = this.GetComponent<RectTransform>().sizeDelta.y;

		//0はそのままの計算になりますのでスピードは0にしたくないですね
		if (widthSpd != 0) {
				// There is no clamp. For example, width 95, widthEnd 100 and widthSpd 10 give 105,
				// and then growth stops because 105 is above 100.
				if (expandWidth) {
						//エンド値より下なら
						if (widthEnd > width) {
								nextWidth = width + widthSpd;
						}
				} else {		
						//縮める時は
						if (widthEnd < width) {
								nextWidth = width - widthSpd;
						}
				}
		}

		if (heightSpd != 0) {
				if (expandHeight) {
						if (heightEnd > height) {
								nextHeight = height + heightSpd;
						}
				} else {
						//縮める時は
						if (heightEnd < height) {
								nextHeight = height - heightSpd;
						}			
				}
		}
		this.GetComponent<RectTransform>().sizeDelta = new Vector2(nextWidth,nextHeight);
	}
}
