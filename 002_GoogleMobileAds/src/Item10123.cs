/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 鳥の羽
public class Item10123 : ItemBase
{
    public Item10123(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "鳥の羽";
        setsumei = "アイテム合成の材料";
    }
}
