/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// みかん
public class Item10005 : ItemBase
{
    public Item10005(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "みかん";
        setsumei = "アイテム合成の材料";
    }
}
