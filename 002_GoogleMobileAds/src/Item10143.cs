/*
 * Defines a rarity 4 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 縄
public class Item10143 : ItemBase
{
    public Item10143(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 4;
        name = "縄";
        setsumei = "アイテム合成の材料";
    }
}
