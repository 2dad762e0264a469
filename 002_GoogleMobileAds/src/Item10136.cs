/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// おにく
public class Item10136 : ItemBase
{
    public Item10136(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "おにく";
        setsumei = "アイテム合成の材料";
    }
}
