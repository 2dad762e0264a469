/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 燃える液体
public class Item10107 : ItemBase
{
    public Item10107(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "燃える液体";
        setsumei = "アイテム合成の材料";
    }
}
