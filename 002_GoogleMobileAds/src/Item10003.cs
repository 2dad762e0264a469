/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// 炎の塊
public class Item10003 : ItemBase
{
    public Item10003(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "炎の塊";
        setsumei = "アイテム合成の材料";
    }
}
