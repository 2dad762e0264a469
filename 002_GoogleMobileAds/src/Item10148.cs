/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// メドゥーサの鏡
public class Item10148 : ItemBase
{
    public Item10148(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "メドゥーサの鏡";
        setsumei = "アイテム合成の材料";
    }
}
