using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the selected character's name followed by " のようす".
/// </summary>
public class YousuTitleLabelScript : MonoBehaviour {
	
	public Text label;
	
	// Use this for initialization
	void Start () {
		
		// Without this guard, reading selectChara below would dereference a null charaBox.
		if (CommonStatus.charaBox == null) {
			Debug.Log ("キャラが読み込まれていません。Initシーンから始めてください。");
		return;
		}
		
		label.text = CommonStatus.charaBox.selectChara.name + " のようす";
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
