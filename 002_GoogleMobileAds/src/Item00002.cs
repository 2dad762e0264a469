/*
 * Constructor sets up an ITEM_TYPE_NONE item of rarity 3, whose popup text repeats its
 * description.
 */
using UnityEngine;

// スレ数の拡張
public class Item00002 : ItemBase
{
    public Item00002(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_NONE;
        rare = 3;
        name = "スレ数の拡張";
        setsumei = "掲示板に立てられるスレが1つ増える（最大2個）";
        popupSetsumei = setsumei;
    }
}
