/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ふさふさの毛
public class Item10126 : ItemBase
{
    public Item10126(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "ふさふさの毛";
        setsumei = "アイテム合成の材料";
    }
}
