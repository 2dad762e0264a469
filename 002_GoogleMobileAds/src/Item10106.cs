/*
 * ITEM_TYPE_MATERIAL item of rarity 2, whose display name is just its class name.
 */
using UnityEngine;

public class Item10106 : ItemBase
{
    public Item10106(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "Item10106";
        setsumei = "アイテム合成の材料";
    }
}
