/*
 * Defines a rarity 5 synthesis material; the constructor stores the held count and this runtime
 * class name.
 */
using UnityEngine;

// あの子のサドル
public class Item10127 : ItemBase
{
    public Item10127(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
		itemType = ITEM_TYPE_MATERIAL;
        rare = 5;
        name = "あの子のサドル";
        setsumei = "アイテム合成の材料";
    }
}
