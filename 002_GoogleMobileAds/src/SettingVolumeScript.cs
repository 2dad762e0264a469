/*
 * Shows the BGM and sound-effect volumes and steps each by one within 0 to 50, saving the new
 * value through CommonStatus and asking AudioScript to apply it.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingVolumeScript : MonoBehaviour {

	public Text bgmText;
	public Text seText;

	// Use this for initialization
	void Start () {
        bgmText.text = CommonStatus.getBgmVolumeAsInt().ToString ();
		seText.text = CommonStatus.getSeVolumeAsInt().ToString ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void bgmVolumeUp(){
        int Vol = CommonStatus.getBgmVolumeAsInt();
	    // At 50 the press returns with no save, label change or sound; from 49 it goes to 50.
	    if(Vol >= 50){
			print ("音量制限");
			return;
		}
		Vol++;
        // The value is stored first, then the label is updated, the select sound plays and the
        // playing BGM volume is updated.
        CommonStatus.setBgmVolume(Vol);
        bgmText.text = Vol.ToString ();
		AudioScript.startSE_Select1 ();
		AudioScript.updateNowBGMVolume ();

	}

	public void bgmVolumeDown(){
		int Vol = CommonStatus.getBgmVolumeAsInt();
		if(Vol <= 0){
			print ("音量制限");
			return;
		}
		Vol--;
        CommonStatus.setBgmVolume(Vol);
		bgmText.text = Vol.ToString ();
		AudioScript.startSE_Select1 ();
		AudioScript.updateNowBGMVolume ();
	}

	public void seVolumeUp(){
        int Vol = CommonStatus.getSeVolumeAsInt();
		if(Vol >= 50){
			print ("音量制限");
			return;
		}
		Vol++;
        CommonStatus.setSeVolume(Vol);
        seText.text = Vol.ToString ();
		AudioScript.startSE_Select1 ();
		AudioScript.updateNowSEVolume ();
	}

	public void seVolumeDown(){
		int Vol = CommonStatus.getSeVolumeAsInt();
		if(Vol <= 0){
			print ("音量制限");
			return;
		}
		Vol--;
        CommonStatus.setSeVolume(Vol);
		seText.text = Vol.ToString ();
		AudioScript.startSE_Select1 ();
		AudioScript.updateNowSEVolume ();
	}
}
