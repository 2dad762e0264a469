/*
 * Loads the scene named by the sceneName field through SceneChanger.goScene when push is called,
 * typically from a Button's click event.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoSceneButtonScript : MonoBehaviour {

    public string sceneName;

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {
	}

    public void push()
    {
        Button comp = GetComponent<Button>();
        if (comp != null)
        {

        }

        SceneChanger.goScene(sceneName);
    }
}
