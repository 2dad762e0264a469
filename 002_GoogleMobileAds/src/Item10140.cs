/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 何かの胞子
public class Item10140 : ItemBase
{
    public Item10140(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "なにかの胞子";
        setsumei = "アイテム合成の材料";
    }
}
