/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ネジ
public class Item10129 : ItemBase
{
    public Item10129(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "ネジ";
        setsumei = "アイテム合成の材料";
    }
}
