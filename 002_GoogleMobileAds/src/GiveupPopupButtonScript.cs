/*
 * Runs the give-up popup. On start it changes the question text for adventure mode; yes leaves the
 * battle, and no closes the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class GiveupPopupButtonScript : MonoBehaviour {

    public GiveupPopupButtonScript()
    {

    }

	// Use this for initialization
	void Start () {

        switch(CommonStatus.battleMode)
        {
            // たいせん
            case CommonStatus.BATTLE_MODE_TAISEN:
                break;

            // ぼうけん
            case CommonStatus.BATTLE_MODE_YASEI:
                GameObject.Find("GiveupPopupText").GetComponent<Text>().text = "戦闘から逃げますか？";
                break;

        }

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Giving up in versus mode records a loss and shows TaisenResult, while in adventure mode it
    /// returns to the previous scene.
    /// </summary>
    public void yes()
    {
        CommonStatus.battleFlg = false;

        switch (CommonStatus.battleMode)
        {
            // たいせん
            case CommonStatus.BATTLE_MODE_TAISEN:
                TaisenResultScript.win = false;
                SceneChanger.goScene("TaisenResult");
                break;

            // ぼうけん
            case CommonStatus.BATTLE_MODE_YASEI:
                SceneChanger.backScene();
                break;

        }

    }

    public void no() {
        // Destroys the object named GiveupPopup, closing the whole popup.
        Destroy(GameObject.Find("GiveupPopup").gameObject);
    }
}
