/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 椅子
public class Item10108 : ItemBase
{
    public Item10108(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "椅子";
        setsumei = "アイテム合成の材料";
    }
}
