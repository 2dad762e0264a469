/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 太陽のもと
public class Item10132 : ItemBase
{
    public Item10132(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "太陽のもと";
        setsumei = "アイテム合成の材料";
    }
}
