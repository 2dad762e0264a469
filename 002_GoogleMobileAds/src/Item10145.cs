/*
 * Defines a rarity 4 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// モナマガ
public class Item10145 : ItemBase
{
    public Item10145(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 4;
        name = "モナマガ";
        setsumei = "アイテム合成の材料";
    }
}
