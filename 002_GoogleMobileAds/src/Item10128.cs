/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ホームベース
public class Item10128 : ItemBase
{
    public Item10128(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "ホームベース";
        setsumei = "アイテム合成の材料";
    }
}
