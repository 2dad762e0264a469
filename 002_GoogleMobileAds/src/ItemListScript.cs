/*
 * Builds the item list on Start and again whenever updateList is called. It removes the existing
 * record objects, then makes one ItemRecord prefab per held item. Each record shows the item's
 * image, its name with count, its description, and a button that calls the item's use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/**
 * 所持アイテム一覧（アイテム画面）
 */
public class ItemListScript : MonoBehaviour
{
    void Start()
    {
        updateList();
    }

    /**
     * リストを更新する
     */
    public void updateList()
    {
        // Old records are destroyed at the end of the frame, after the new ones are made.
        List<GameObject> objects = CommonFunc.GetChildren(gameObject);
        foreach (GameObject record in objects)
        {
            Destroy(record);
        }
        // Items with a count of zero or less stay in the box but get no record.
        List<ItemBase> items = CommonStatus.itemBox.items.FindAll(x => x.num > 0);
        foreach (ItemBase item in items)
        {
            GameObject obj = CommonFunc.createPrefab(gameObject, "ItemList/ItemRecord");
            obj.transform.Find("ItemImage").GetComponent<Image>().sprite = Resources.Load<Sprite>(item.getImagePath());
            obj.transform.Find("ItemText").GetComponent<Text>().text = item.name + " x" + item.num + "\n" + item.setsumei;
            // Each listener keeps its own item, because the foreach variable is new on every pass.
            obj.transform.Find("UseButton").GetComponent<Button>().onClick.AddListener(() => item.use());
        }
    }
}
