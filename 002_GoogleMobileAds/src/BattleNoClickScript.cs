using UnityEngine;

/// <summary>
/// The board is shown while noClick is true, stopping menu input during the turn's animations.
/// </summary>
public class BattleNoClickScript : MonoBehaviour {

    static public bool noClick;

    public GameObject noClickBoad;
    
    // Use this for initialization
    void Start () {
        noClickBoad.SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
        if (noClick)
        {
            noClickBoad.SetActive(true);
        }
        else
        {
            noClickBoad.SetActive(false);
        }
	}

    static public void setNoClick(bool b)
    {
        noClick = b;
    }
}
