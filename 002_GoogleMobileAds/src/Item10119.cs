/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// のろう
public class Item10119 : ItemBase
{
    public Item10119(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "のろう";
        setsumei = "アイテム合成の材料";
    }
}
