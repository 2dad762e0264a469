/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// おいしい水
public class Item10007 : ItemBase
{
    public Item10007(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "おいしい水";
        setsumei = "アイテム合成の材料";
    }
}
