/*
 * Constructor sets up an ITEM_TYPE_NONE item of rarity 2, whose popup text repeats its
 * description.
 */
using UnityEngine;

// ムーンストーンの欠片
public class Item00003 : ItemBase
{
    public Item00003(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_NONE;
        rare = 2;
        name = "ムーンストーンの欠片";
        setsumei = "5個集めるとムーンストーン1個になる";
        popupSetsumei = setsumei;
    }
}
