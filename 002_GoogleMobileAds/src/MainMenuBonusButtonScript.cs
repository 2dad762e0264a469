/*
 * When push is called, shows a closable popup through TojiruPopupScript.create saying today's
 * login bonus has already been received.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuBonusButtonScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    public void push()
    {
        string world = "【ログインボーナス】\n今日は受け取り済みです。\nまた明日受け取ってね！";
        TojiruPopupScript.create(world);

    }
}
