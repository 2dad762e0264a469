/*
 * ITEM_TYPE_MATERIAL item of rarity 2, whose display name is just its class name.
 */
using UnityEngine;

public class Item10110 : ItemBase
{
    public Item10110(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "Item10110";
        setsumei = "アイテム合成の材料";
    }
}
