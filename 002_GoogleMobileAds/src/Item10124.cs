/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ダンベル
public class Item10124 : ItemBase
{
    public Item10124(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "ダンベル";
        setsumei = "アイテム合成の材料";
    }
}
