/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// ゴールデンボール
public class Item10149 : ItemBase
{
    public Item10149(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "ゴールデンボール";
        setsumei = "アイテム合成の材料";
    }
}
