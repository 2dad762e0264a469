using UnityEngine;

/// <summary>
/// Closes the move menu and returns to the main menu.
/// </summary>
public class BattleWazaBackButtonScript : MonoBehaviour {

    private GameObject menu;
    private GameObject wazaMenu;

    // Use this for initialization
    void Start () {
        menu = GameObject.Find("Menu");
        wazaMenu = GameObject.Find("WazaMenu");

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void push()
    {
        AudioScript.startSE_Error1();
        wazaMenu.SetActive(false);
        menu.SetActive(true);
    }
}
