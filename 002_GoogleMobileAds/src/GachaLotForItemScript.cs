/*
 * Shows the result of an item draw. Awake gives the three ball images one random colour and finds
 * the UI objects by name. It then fills the rarity stars, name and correction text from the first
 * entry of the static lotItems; when that list is null it uses an Item01001 built with 1. Update
 * counts frames, adds the Common/Syutyusen/Syutyusen prefab under Result after 225 frames and
 * shows ModoruButton after 300. pushTweetButton shares a message built from the drawn item's name.
 */
using UnityEngine;
using UnityEngine.UI ;
using System.Collections.Generic;

public class GachaLotForItemScript : MonoBehaviour 
{
	//書き込み
	public static List<ItemBase> lotItems;

	//読み取り
	private Color ballColor;
	private GameObject dropGachaBall ;
	private GameObject resultGachaBallTop ;
	private GameObject resultGachaBallBottom ;
	private GameObject result;
	private GameObject resultItem ;
	private GameObject rareText ;
	private GameObject nameText ;
	private GameObject hoseiText ;
	private GameObject hoseiSetsumeiText ;
	private GameObject newText ;
	private GameObject syutyusen ;
	private int syutyusenDispTime;
	private int syutyusenDispTimeCnt;
	private GameObject modoruButton ;
	private int modoruButtonDispTime;
	private int modoruButtonDispTimeCnt;

	void Awake()
	{
		this.ballColor = new Color(
			Random.Range(0f,1f),
			Random.Range(0f,1f),
			Random.Range(0f,1f),
			255);
		dropGachaBall = GameObject.Find("DropGachaBall");
		resultGachaBallTop = GameObject.Find("ResultBallTop");
		resultGachaBallBottom = GameObject.Find("ResultBallBottom");
		
		dropGachaBall.GetComponent<Image>().color = ballColor;
		resultGachaBallTop.GetComponent<Image>().color = ballColor;
		resultGachaBallBottom.GetComponent<Image>().color = ballColor;
		
		result = GameObject.Find("Result");
		resultItem = GameObject.Find("ResultItem");
		rareText = GameObject.Find("rareText");
		nameText = GameObject.Find("nameText");
		hoseiText = GameObject.Find("hoseiText");
		hoseiSetsumeiText = GameObject.Find("hoseiSetsumeiText");
		newText = GameObject.Find("newText");

		syutyusenDispTime = 225;
		this.modoruButton = GameObject.Find("ModoruButton");
		this.modoruButton.SetActive(false);
		modoruButtonDispTime = 300;

		ItemBase lotItem ;
		// lotItems is filled by whoever opens this scene, and only its first entry is shown.
		if(GachaLotForItemScript.lotItems == null){
			lotItem = new Item01001 (1);
		}else{
			lotItem = GachaLotForItemScript.lotItems[0];
		}
		resultItem.GetComponent<Image> ().sprite = Resources.Load<Sprite> (lotItem.getImagePath());

		int rare = lotItem.rare;
		string rareTxt = string.Empty;
		// One star per rare level: rare 3 gives "★★★", and 0 or below gives an empty string.
		for(int i = 0;i<rare;i++){
			rareTxt += "★";
		}
		rareText.GetComponent<Text> ().text = rareTxt;

		nameText.GetComponent<Text> ().text = lotItem.name;

		// A hosei of 0 hides both correction texts and leaves newText shown. Otherwise newText is
		// hidden and the text shows the step from the previous value, so hosei 2 gives "補正値 1 ⇒
		// 2".
		if(lotItem.hosei == 0){
			hoseiText.SetActive (false);
			hoseiSetsumeiText.SetActive (false);
		} else {
			//新規は未使用
			newText.SetActive (false);
			hoseiText.GetComponent<Text> ().text = "補正値 "+ (lotItem.hosei-1).ToString () +" ⇒ "+lotItem.hosei;
		}
	}

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The counter reaches 225 on frame 225 and the prefab appears on the next frame. The null
		// check makes sure it is created only once.
		if(syutyusenDispTime > syutyusenDispTimeCnt){
			syutyusenDispTimeCnt ++;
		} else {
			if(syutyusen == null){
				syutyusen = CommonFunc.createPrefab(result,"Common/Syutyusen/Syutyusen");
			}
		}
	
		// From then on the button is set active every frame.
		if(modoruButtonDispTime > modoruButtonDispTimeCnt){
			modoruButtonDispTimeCnt ++;
		} else {
			this.modoruButton.SetActive(true);
		}
	}
	public void tap()
	{ 
	}

	/** ツイートボタン押下 */
	public void pushTweetButton(){
		string body = string.Empty;
		// Unlike Awake, this step has no fallback, so lotItems must hold at least one item.
		body +=  lotItems [0].name + "をGET！！";
		body += "\n";
		body += "#MONAMON";
		body += "\n";
		GameObject.Find("TweetButton").GetComponent<TweetFuncScript> ().Share (
			body,
			"https://play.google.com/store/apps/details?id=com.melnotix.monamon"
			,
			1f);
	}
}
