/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 1, with num as its held count.
 */
using UnityEngine;

// たいまつ
public class Item10004 : ItemBase
{
    public Item10004(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 1;
        name = "たいまつ";
        setsumei = "アイテム合成の材料";
    }
}
