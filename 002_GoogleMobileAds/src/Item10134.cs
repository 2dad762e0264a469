/*
 * Defines a rarity 2 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ぽいぽいダイコン
public class Item10134 : ItemBase
{
    public Item10134(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "ぽいぽいダイコン";
        setsumei = "アイテム合成の材料";
    }
}
