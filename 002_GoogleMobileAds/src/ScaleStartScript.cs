/*
 * Sets a start scale, then after startBufTime frames grows or shrinks each axis by its speed per
 * frame and clamps it at the end scale. Start decides per axis whether to grow, shrink or leave
 * the axis alone; Update moves the axes and clears each flag once its end is reached.
 */
using UnityEngine;

public class ScaleStartScript : MonoBehaviour {

	//スケール変化開始
	
	public int startBufTime;
	public int startBufTimeCnt;
	
	//拡大しているか縮小しているか判断するbool
	private bool openScaleX;
	private bool openScaleY;
	private bool openScaleZ;
	
	private bool closeScaleX;
	private bool closeScaleY;
	private bool closeScaleZ;
	
	
	//始まりのスケール
	//Vector3:Transform.localScaleで代入しているけれど
	public float startScaleX;
	public float startScaleY;
	public float startScaleZ;
	
	//最後のスケール
	public float endScaleX;
	public float endScaleY;
	public float endScaleZ;
		
	//スケールスピード
	//これはx毎秒表示ではなく、1フレーム毎の
	//スピードでつかいわける必要があります
	public float xSpd;
	public float ySpd;
	public float zSpd;
	
	
	
	// Use this for initialization
	void Start () {
		// An axis whose start equals its end gets neither flag and is never changed by Update.
		this.transform.localScale = new Vector3(startScaleX,startScaleY,startScaleZ);
		if(startScaleX < endScaleX){
			openScaleX = true;
		}else if(startScaleX > endScaleX){
			closeScaleX = true;
		}
		
		if(startScaleY < endScaleY){
			openScaleY = true;
		}else if(startScaleY > endScaleY){
			closeScaleY = true;
		}
		
		if(startScaleZ < endScaleZ){
			openScaleZ = true;
		}else if(startScaleZ > endScaleZ){
			closeScaleZ = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(startBufTime > startBufTimeCnt){
			startBufTimeCnt++;
			return;
		}
		
		//スケール拡大縮小処理
		//拡大縮小方式が無いのでスケーラーの値を成長させ
		//（最初に渡した成長用のスケーラーを利用可）
		//拡大縮小を可能とします
		float xScale = this.transform.localScale.x;
		float yScale = this.transform.localScale.y;
		float zScale = this.transform.localScale.z;
				
		// For example, start 0, end 1 and xSpd 0.3 give 0.3, 0.6 and 0.9, then 1.2 is clamped to 1
		// and the flag clears.
		if(openScaleX){
			xScale += xSpd;
			if(endScaleX <= xScale){
				xScale = endScaleX;
				openScaleX = false;
			}
		}
		
		if(openScaleY){
			yScale += ySpd;
			if(endScaleY <= yScale){
				yScale = endScaleY;
				openScaleY = false;
			}
		}
		
		if(openScaleZ){
			zScale += zSpd;
			if(endScaleZ <= zScale){
				zScale = endScaleZ;
				openScaleZ = false;
			}
		}
		
		// Shrinking subtracts the same positive speed and clamps when at or below the end value.
		if(closeScaleX){
			xScale -= xSpd;
			if(endScaleX >= xScale){
				xScale = endScaleX;
				closeScaleX = false;
			}
		}
		
		if(closeScaleY){
			yScale -= ySpd;
			if(endScaleY >= yScale){
				yScale = endScaleY;
				closeScaleY = false;
			}
		}
		
		if(closeScaleZ){
			zScale -= zSpd;
			if(endScaleZ >= zScale){
				zScale = endScaleZ;
				closeScaleZ = false;
			}
		}
		
		
		this.transform.localScale = new Vector3(xScale,yScale,zScale);
	}
}
