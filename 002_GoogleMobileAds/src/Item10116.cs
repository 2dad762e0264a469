/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// たからばこ
public class Item10116 : ItemBase
{
    public Item10116(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "たからばこ";
        setsumei = "アイテム合成の材料";
    }
}
