/*
 * Builds the three equipment slots of the character in chara: weapon, armor and item. updateList
 * destroys the old rows under the object named MochimonoList and refreshes an open ItemList. It
 * then gives each new row's MochimonoRecordScript the character, the slot index and the equipped
 * item, and writes the row's image, name and description. chara must be set before Start runs,
 * which the opening button does right after it creates the popup. The slot rows and the select
 * rows call updateList again after each equip or unequip.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class MochimonoPopupScript : MonoBehaviour
{
    public CharaBase chara;
    /// <summary>
    /// Holds the item found in the current loop pass. It is reset to null on each pass, so a slot
    /// with no match stays empty.
    /// </summary>
    private ItemBase putItem;

	void Start () {
        updateList();
	}

    public void updateList(){
        //既に造られた子のゲームオブジェクトを削除
        List<GameObject> children = CommonFunc.GetChildren(GameObject.Find("MochimonoList").gameObject);
        foreach (GameObject obj in children)
        {
            Destroy(obj.gameObject);
        }
        GameObject itemList = GameObject.Find("ItemList");
        if (itemList != null) {
            itemList.GetComponent<ItemListScript>().updateList();
        }

        // Index i is the slot kind: 0 weapon, 1 armor, 2 item. MochimonoSelectPopupScript uses the
        // same numbering to filter its candidates.
        for (int i = 0; i < 3; i++)
	    {
            GameObject newObj = CommonFunc.createPrefab(GameObject.Find("MochimonoList").gameObject, "Yousu/MochimonoRecord");
            newObj.name = "MochimonoRecord" + i;
            newObj.GetComponent<MochimonoRecordScript>().chara = chara;
            newObj.GetComponent<MochimonoRecordScript>().index = i;
            putItem = null;
            // Find returns the first of chara's items with the matching kind, or null when there
            // is none, which leaves the row without an image or name.
            switch (i)
            {
                case 0:
                    newObj.transform.Find("MochimonoTypeText").GetComponent<Text>().text = "武器";
                    putItem = chara.items.Find(x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_BUKI);
                    break;
                case 1:
                    newObj.transform.Find("MochimonoTypeText").GetComponent<Text>().text = "防具";
                    putItem = chara.items.Find(x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_BOUGU);
                    break;
                case 2:
                    newObj.transform.Find("MochimonoTypeText").GetComponent<Text>().text = "アイテム";
                    putItem = chara.items.Find(x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_ITEM);
                    break;
            }
            newObj.GetComponent<MochimonoRecordScript>().putItem = putItem;
            if (putItem != null)
            {//もちものを装備している
                //画像
                newObj.transform.Find("MochimonoImage").GetComponent<Image>().sprite = Resources.Load<Sprite>(putItem.getImagePath());
                //名前
                Text nameText = newObj.transform.Find("MochimonoName").GetComponent<Text>();
                //説明
                Text setsumeiText = newObj.transform.Find("MochimonoSetsumei").GetComponent<Text>();

                switch (putItem.itemType)
                {
                    // Equipment shows its bonus and list text; other types show a count instead.
                    case ItemBase.ITEM_TYPE_MOCHIMONO:
                        if (putItem.hosei == 0L)
                        {
                            nameText.text = putItem.name;
                        }
                        else
                        {
                            // A nonzero bonus is added after the name, e.g. hosei 2 gives "name
                            // (+2)" followed by a newline.
                            nameText.text = putItem.name + " (+" + putItem.hosei + ")\n";
                        }
                        setsumeiText.text = putItem.setsumei;
                        setsumeiText.text += "\n" + putItem.getListSetsumei();
                        break;
                    default:
                        nameText.text = putItem.name + " x" + putItem.num;
                        setsumeiText.text = putItem.setsumei;
                        break;
                }

            }
	    }
    }

    // Update is called once per frame
	void Update () {
	
	}

    public void pushCloseButton(){
		AudioScript.startSE_Error1 ();
        Destroy(gameObject);
    }
}
