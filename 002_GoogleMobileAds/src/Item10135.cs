/*
 * Defines a rarity 2 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 皿
public class Item10135 : ItemBase
{
    public Item10135(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "皿";
        setsumei = "アイテム合成の材料";
    }
}
