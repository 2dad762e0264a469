/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// コウモリの翼
public class Item10141 : ItemBase
{
    public Item10141(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "コウモリの翼";
        setsumei = "アイテム合成の材料";
    }
}
