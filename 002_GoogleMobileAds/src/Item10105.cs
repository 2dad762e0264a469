/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 燃えるかけら
public class Item10105 : ItemBase
{
    public Item10105(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "燃えるかけら";
        setsumei = "アイテム合成の材料";
    }
}
