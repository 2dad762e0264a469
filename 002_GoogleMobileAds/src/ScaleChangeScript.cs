using UnityEngine;

public class ScaleChangeScript : MonoBehaviour {

	// Use this for initialization
	void Start () {

		//親ゲームオブジェクトを対象としないと
		//UI表示範囲外の物が表示されてしまう


		float screenRatio = 900 * Screen.height / 1600.0f;
		
		//width座標が小さいデバイスはxに掛ける
		//（ウィンドウを小さくしたときもだけれど比率で考えられる）
		float rateX = (float)(Screen.width) / (float)screenRatio;
        if (rateX > 1.0f)
        {
            rateX = 1.0f;
        }

		
		//height座標が大きいデバイスはyに掛ける
		float realWidth = 1600 * Screen.width / 900.0f;
		float rateY = (float)(realWidth) / (float)(Screen.height);

		if (rateY > 1.0f)
        {
            rateY = 1.0f;
        }


		// Each axis only ever shrinks, never grows past 1.
		this.GetComponent<RectTransform>().localScale = new Vector3(rateX,rateY,1);
		 

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
