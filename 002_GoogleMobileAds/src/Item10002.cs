/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// 水滴
public class Item10002 : ItemBase
{
    public Item10002(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "水滴";
        setsumei = "アイテム合成の材料";
    }
}
