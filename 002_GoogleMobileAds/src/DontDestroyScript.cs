using UnityEngine;

/// <summary>
/// このScriptをくっつけたGameObjectは、シーンを遷移しても破棄されない
/// マネージャ的な用途に使うことを想定
/// </summary>
public class DontDestroyScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The renamed object marks the first instance; any later copy skips DontDestroyOnLoad and
		// stays tied to its scene.
		if (null == GameObject.Find(name + "_DontDestroyOnLoad"))
		{
			name = name + "_DontDestroyOnLoad";
			DontDestroyOnLoad(this);
		}
		else
		{
			print("DontDestroyScript: 既に作成済みのためスキップ");
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
