/*
 * One equipment slot row, created by MochimonoPopupScript with chara, index and putItem already
 * set. The select button opens MochimonoSelectPopup for this slot and passes the current item as
 * beforeItem, or null when the slot is empty. The remove button detaches putItem from chara, then
 * refreshes the popup and the status window if it is open.
 */
using UnityEngine;
using UnityEngine.UI;

public class MochimonoRecordScript : MonoBehaviour {
    public CharaBase chara;
    public ItemBase putItem;

    public int index;   //持ち物の種類のインデックス（武器、防具、アイテム）

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    //持ち物選択画面を開く
    public void mochimonoSelectButtonPush(){
		AudioScript.startSE_Select1 ();
        GameObject popup = CommonFunc.createPrefab(GameObject.Find("Boad").gameObject, "Yousu/MochimonoSelectPopup");
        popup.name = "MochimonoSelectPopup";
        popup.GetComponent<MochimonoSelectPopupScript>().chara = chara;
        popup.GetComponent<MochimonoSelectPopupScript>().mochimonoRecordIndex = index;
        if (putItem != null){
            popup.GetComponent<MochimonoSelectPopupScript>().beforeItem = putItem;
        }
        else
        {
            popup.GetComponent<MochimonoSelectPopupScript>().beforeItem = null;
        }

    }

    //持ち物はずすボタン
    public void mochimonoHazusuButtonPush(){
        // An empty slot has nothing to remove, so no sound plays and nothing changes.
        if (putItem == null)
        {
            return;
        }
		AudioScript.startSE_Submit1 ();
        putItem.deleteOwner(chara);
        // The popup is found by the name MochimonoPopup that was given to it when it was created.
        MochimonoPopupScript mochimonoPopup = GameObject.Find("MochimonoPopup").GetComponent<MochimonoPopupScript>();
        mochimonoPopup.updateList();
        if (GameObject.Find("StatusWindow") != null)
        { 
            YousuStatusTextScript ext = GameObject.Find("StatusWindow").GetComponent<YousuStatusTextScript>();
            ext.updateStatusText();
        }

    }


}
