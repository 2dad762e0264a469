/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 5, whose display name is just its class
 * name.
 */
using UnityEngine;

public class Item00052 : ItemBase
{
    public Item00052(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "Item00052";
        setsumei = "アイテム合成の材料";
    }
}
