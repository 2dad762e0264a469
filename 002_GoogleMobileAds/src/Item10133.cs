/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ひも
public class Item10133 : ItemBase
{
    public Item10133(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "ひも";
        setsumei = "アイテム合成の材料";
    }
}
