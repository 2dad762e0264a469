/*
 * Defines a rarity 3 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// みかん
public class Item10137 : ItemBase
{
    public Item10137(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 3;
        name = "みかん";
        setsumei = "アイテム合成の材料";
    }
}
