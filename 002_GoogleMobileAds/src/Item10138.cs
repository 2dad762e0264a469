/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// メロン
public class Item10138 : ItemBase
{
    public Item10138(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "メロン";
        setsumei = "アイテム合成の材料";
    }
}
