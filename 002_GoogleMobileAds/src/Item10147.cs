/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 旗
public class Item10147 : ItemBase
{
    public Item10147(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "旗";
        setsumei = "アイテム合成の材料";
    }
}
