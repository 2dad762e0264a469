/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 毒消し
public class Item10101 : ItemBase
{
    public Item10101(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "毒消し";
        setsumei = "アイテム合成の材料";
    }
}
