/*
 * Lists the stored equipment that can go into one slot of chara. updateList destroys the old rows
 * and takes the equipment-type items from CommonStatus.itemBox. It sorts them by rarity and then
 * className, drops any class held by a character and keeps only the slot's kind. It also skips
 * hidden and zero-count items. Each remaining item gets a row that carries chara, the item, the
 * slot index and beforeItem. MochimonoRecordScript sets the fields before Start runs.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class MochimonoSelectPopupScript : MonoBehaviour {
    public ItemBase beforeItem;          //前にセットしていた持ち物情報
    public int mochimonoRecordIndex;    //持ち物の種類のインデックス（武器、防具、アイテム）
    public CharaBase chara;

	// Use this for initialization
	void Start () {
        updateList();
	}

    public void updateList()
    {
        //既に造られた子のゲームオブジェクトを削除
        List<GameObject> children = CommonFunc.GetChildren(GameObject.Find("MochimonoSelectList").gameObject);
        foreach (GameObject obj in children)
        {
            Destroy(obj.gameObject);
        }
		
		// get all items
		List<ItemBase> items = CommonStatus.itemBox.items;
		// filter by item type
		items = CommonStatus.itemBox.items.FindAll(x => x.itemType == ItemBase.ITEM_TYPE_MOCHIMONO);
		// sort
		items.Sort((a, b) =>
			{
				// Sorts by ascending rarity, e.g. rare 2 comes before rare 4. Equal rarity falls
				// back to className order.
				int result = a.rare - b.rare;
				return result != 0 ? result : string.Compare(a.className, b.className);
			});
		// filter items which none of characters has
        foreach (CharaBase chara in CommonStatus.charaBox.charas){
            if (chara.items != null) {
                foreach (ItemBase item in chara.items)
                {
                    // Removes every class that any character holds, including the one now in this
                    // slot, so a class that is already worn is never offered.
                    items = items.FindAll(x => x.className != item.className);
                }
            }
        }
		// filter by selected type
        switch (mochimonoRecordIndex)
        {
            case 0:
                items = items.FindAll(x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_BUKI);
                break;
            case 1:
                items = items.FindAll(x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_BOUGU);
                break;
            case 2:
                items = items.FindAll(x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_ITEM);
                break;
        }

        foreach (ItemBase item in items)
        {
            //リストに表示しない
            if (item.listInvisible)
            {
                continue;
            }
            //所持数が足りない場合は表示しない
            if (item.num <= 0L)
            {
                continue;
            }
            //数があったらアイテムを表示
            GameObject newObj = CommonFunc.createPrefab(GameObject.Find("MochimonoSelectList").gameObject, "Yousu/MochimonoSelectRecord");
            newObj.name = "MochimonoSelectRecord";
            newObj.GetComponent<MochimonoSelectRecordScript>().chara = chara;
            newObj.GetComponent<MochimonoSelectRecordScript>().item = item;
            newObj.GetComponent<MochimonoSelectRecordScript>().mochimonoRecordIndex = mochimonoRecordIndex;
            newObj.GetComponent<MochimonoSelectRecordScript>().beforeItem = beforeItem;
        }
    }


    //キャンセルボタン
    public void puchCancelButton(){
		AudioScript.startSE_Error1 ();
        Destroy(gameObject);
    }




    // Update is called once per frame
	void Update () {
	
	}
}
