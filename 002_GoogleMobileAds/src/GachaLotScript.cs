/*
 * Shows the result of a character draw. Start reads the first entry of the static lotCharas and
 * creates its image prefab under Tenkousei. It fills the rarity stars and name, and sets the
 * correction text by the same hosei rule as the item screen. Update counts frames, adds the
 * Syutyusen prefab under Tenkousei after 300 frames and shows ModoruButton after 400.
 * pushTweetButton shares a message with the drawn character's name.
 */
using UnityEngine;
using UnityEngine.UI ;
using System.Collections.Generic;

public class GachaLotScript : MonoBehaviour 
{
	//読み取り
	public static List<CharaBase> lotCharas;
	public static List<ItemBase> lotItems;

	private GameObject tenkousei ;
	private GameObject charaRareText ;
	private GameObject charaNameText ;
	private GameObject charaHoseiText ;
	private GameObject charaHoseiSetsumeiText ;
	private GameObject charaNewText ;
	private GameObject syutyusen ;
	private int syutyusenDispTime;
	private int syutyusenDispTimeCnt;
	private GameObject modoruButton ;
	private int modoruButtonDispTime;
	private int modoruButtonDispTimeCnt;

	// Use this for initialization
	void Start () 
	{
		tenkousei = GameObject.Find("Tenkousei");
		charaRareText = GameObject.Find("CharaRareText");
		charaNameText = GameObject.Find("CharaNameText");
		charaHoseiText = GameObject.Find("CharaHoseiText");
		charaHoseiSetsumeiText = GameObject.Find("CharaHoseiSetsumeiText");
		charaNewText = GameObject.Find("CharaNewText");

		syutyusenDispTime = 300;
		modoruButton = GameObject.Find("ModoruButton");
		modoruButton.SetActive(false);
		modoruButtonDispTime = 400;

		// lotCharas must hold at least one character before Start runs; there is no fallback.
		CharaBase lotChara = lotCharas[0];
		// Here getImagePath is used as a prefab path, which is instantiated rather than loaded as
		// a sprite.
		CommonFunc.createPrefab(tenkousei,lotChara.getImagePath());

		int rare = lotChara.rare;
		string rareText = string.Empty;
		for(int i = 0;i<rare;i++){
			rareText += "★";
		}
		charaRareText.GetComponent<Text>().text = rareText;

		charaNameText.GetComponent<Text>().text = lotChara.name;

		// hosei 0 hides the correction texts. Otherwise newText is hidden and hosei 3 shows "補正値 2
		// ⇒ 3".
		if(lotChara.hosei == 0){
			charaHoseiText.SetActive(false);
			charaHoseiSetsumeiText.SetActive(false);
		} else {
			//新規は未使用
			charaNewText.SetActive(false);
			charaHoseiText.GetComponent<Text>().text = "補正値 "+(lotChara.hosei-1).ToString()+" ⇒ "+lotChara.hosei;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(syutyusenDispTime > syutyusenDispTimeCnt){
			syutyusenDispTimeCnt ++;
		} else {
			if(syutyusen == null){
				syutyusen = CommonFunc.createPrefab(tenkousei,"Common/Syutyusen/Syutyusen");
			}
		}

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
		body +=  lotCharas [0].name + "をGET！！";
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
