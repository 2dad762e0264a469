/*
 * Shows one row of the character popup and handles its buttons. Start finds the popup and its own
 * text fields by name, then fills in the name, level, ailment text and HP. The use button applies
 * the popup's item, then rebuilds or closes the popup. The equip button assigns the item,
 * replacing beforeItem when there is one, then closes the popup. Both buttons refresh an ItemList
 * object if one exists.
 */
using UnityEngine;
using UnityEngine.UI;

public class TargetCharaRecordScript : MonoBehaviour {
    public ItemBase beforeItem;
    public ItemBase item;
    public TargetCharaListPopupScript parentPopupScript;

    public CharaBase chara;

    public Text targetCharaName;
    public Text targetCharaStatus;

    // Use this for initialization
    void Start () {
        // The popup must be named "TargetCharaListPopup", or GetComponent here throws.
        parentPopupScript = GameObject.Find("TargetCharaListPopup").GetComponent<TargetCharaListPopupScript>();
        targetCharaName   = transform.Find("TargetCharaName").GetComponent<Text>();
        targetCharaStatus = transform.Find("TargetCharaStatusText").GetComponent<Text>();
        updateRecord();
    }

    public void updateRecord() {
        // Example label: "name Lv.5 " followed by whatever getAilText returns.
        targetCharaName.text = chara.name + " Lv." + chara.lv + " " + chara.getAilText();
        targetCharaStatus.text = chara.hp + " / " + chara.maxHp;

    }
	
	// Update is called once per frame
	void Update () {
	    
	}

    public void useButtonPush() {
        switch (parentPopupScript.mode) {
        case TargetCharaListPopupScript.MODE_ITEM_USE:
            // アイテム使用処理
            if (parentPopupScript.item.useExec(chara)) {
                if (parentPopupScript.item.num <= 0) {
                    Destroy(parentPopupScript.gameObject);
                } else {
                    parentPopupScript.updateList();
                }
            } else {
                // 何も起こらない、MPが足りないとか
            }

            break;
        // In equip mode the use button does nothing beyond the ItemList refresh below.
        case TargetCharaListPopupScript.MODE_SOUBI:
            break;
        }
        // The item list is refreshed whether or not the item took effect.
        GameObject itemList = GameObject.Find("ItemList");
        if (itemList != null) {
            itemList.GetComponent<ItemListScript>().updateList();
        }

    }

    public void soubiButtonPush() {
        // With nothing of that type held, the item is simply given to the character. Otherwise
        // replaceOwner swaps it with beforeItem.
        if (beforeItem == null) {
            item.saveOwner(chara);
        } else {
            item.replaceOwner(chara, beforeItem);
        }
        GameObject itemList = GameObject.Find("ItemList");
        if (itemList != null) {
            itemList.GetComponent<ItemListScript>().updateList();
        }
        parentPopupScript.closeButtonPush();

    }
}
