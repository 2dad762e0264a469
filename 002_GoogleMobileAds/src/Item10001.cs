/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// 水の塊
public class Item10001 : ItemBase
{
    public Item10001(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "水の塊";
        setsumei = "アイテム合成の材料";
    }
}
