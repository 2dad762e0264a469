/*
 * Defines a rarity 4 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// 富士山の置物
public class Item10142 : ItemBase
{
    public Item10142(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 4;
        name = "富士山の置物";
        setsumei = "アイテム合成の材料";
    }
}
