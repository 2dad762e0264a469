/*
 * Builds the battle item popup list from the shared item box. Each rebuild removes the old rows,
 * then adds one row per item that is usable in battle and still held. Each row shows the item's
 * image, name, count and description, and hands its ItemBase to the row's BattleItemRecordScript
 * so the use button knows what was picked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

/**
 * アイテム一覧
 */
public class BattleItemListScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        updateList();
    }

    /**
     * リストを更新する
     */
    public void updateList()
    {
        //ゲームオブジェクトを捜索して削除する
        List<GameObject> objects = CommonFunc.GetChildren(gameObject);
        // The loop variable hides the component's own gameObject, so each Destroy removes one
        // child row and not the list.
        foreach (GameObject gameObject in objects)
        {
            Destroy(gameObject);
        }

        // Only items flagged battleUseOK with num above 0 are listed; an item used down to 0 drops
        // out on the next rebuild.
        List<ItemBase> items = CommonStatus.itemBox.items.FindAll(x => x.battleUseOK && x.num > 0);
        foreach (ItemBase item in items)
        {
            GameObject obj = CommonFunc.createPrefab(gameObject, "Battle/ItemPopup/BattleItemPopupRecord");
            Image img = obj.transform.Find("ItemImage").GetComponent<Image>();
            img.sprite = Resources.Load<Sprite>(item.getImagePath());
            Text text = obj.transform.Find("ItemText").GetComponent<Text>();
            string str = item.name + " x" + item.num + "\n" + item.setsumei;
            text.text = str;
            // The row script holds only a reference, so later changes to the item's count show up
            // there too.
            obj.GetComponent<BattleItemRecordScript>().item = item;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

}
