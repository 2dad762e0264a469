/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// バールのようなもの
public class Item10131 : ItemBase
{
    public Item10131(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "バールのようなもの";
        setsumei = "アイテム合成の材料";
    }
}
