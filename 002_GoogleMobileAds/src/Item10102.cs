/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 薬草
public class Item10102 : ItemBase
{
    public Item10102(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "薬草";
        setsumei = "アイテム合成の材料";
    }
}
