/*
 * Asks for confirmation and, on yes, moves the adventure-mode player back to a fixed start point
 * in Field00003, facing down, and saves the field name and map position.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SettingMapPositionResetButtonScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void push(){
		AudioScript.startSE_Submit1 ();

		string massage = "冒険モードのプレイヤーの位置を「はじめから」にします。よろしいですか？";
		// execResetMapPotision runs only if the player answers yes.
		YesNoPopupScript.create (massage, execResetMapPotision);
	}

	public void execResetMapPotision () {
		CommonStatus.playerX = 466.5F;
		CommonStatus.playerY = 9.5F;
		CommonStatus.playerZ = 0;
		CommonStatus.playerDirect = CommonStatus.DIRECT_DOWN;
		CommonStatus.saveLastFieldName ("Field00003");
		CommonStatus.saveMapPosition ("Field00003");
	}

}
