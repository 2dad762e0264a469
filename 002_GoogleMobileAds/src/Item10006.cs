/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// ポイズンヒール
public class Item10006 : ItemBase
{
    public Item10006(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "ポイズンヒール";
        setsumei = "アイテム合成の材料";
    }
}
