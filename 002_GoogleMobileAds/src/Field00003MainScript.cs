using UnityEngine;

/// <summary>
/// Scene entry script whose only job is to start the main menu BGM.
/// </summary>
public class Field00003MainScript : MonoBehaviour {

    // Use this for initialization
    void Start () {
        AudioScript.startBGM_MainMenu();
    }
    
    // Update is called once per frame
    void Update () {
    
    }
}
