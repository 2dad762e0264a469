/*
 * Defines a rarity 4 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// PC-101
public class Item10146 : ItemBase
{
    public Item10146(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 4;
        name = "PC-101";
        setsumei = "アイテム合成の材料";
    }
}
