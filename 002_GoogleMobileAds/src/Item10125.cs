/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ブルースクリーン
public class Item10125 : ItemBase
{
    public Item10125(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "ブルースクリーン";
        setsumei = "アイテム合成の材料";
    }
}
