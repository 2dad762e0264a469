using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneChangeScript : MonoBehaviour {

	public string nextScene;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void goBackScene()
	{
		SceneChanger.backScene();
	}
	
	public void goNextScene()
	{
		// Keeps no back scene, so a later goBackScene returns to the last backable origin.
		SceneChanger.goScene(nextScene);
	}
	
	public void goNextSceneAsBackable()
	{
		SceneChanger.goSceneAsBackable(nextScene);
	}
	

}
