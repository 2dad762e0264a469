/*
 * Constructor sets up an ITEM_TYPE_MATERIAL item of rarity 2, with num as its held count.
 */
using UnityEngine;

// 炎のめだま
public class Item10104 : ItemBase
{
    public Item10104(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MATERIAL;
        rare = 2;
        name = "炎のめだま";
        setsumei = "アイテム合成の材料";
    }
}
