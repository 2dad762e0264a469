/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 天ぷら粉
public class Item10130 : ItemBase
{
    public Item10130(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "天ぷら粉";
        setsumei = "アイテム合成の材料";
    }
}
