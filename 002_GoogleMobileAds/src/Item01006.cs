/*
 * MOCHIMONOTYPE_BUKI piece with rarity 3, cost 9 (three times rarity) and incStr 6; enh() runs
 * last.
 */
using UnityEngine;

public class Item01006 : ItemBase
{
    public Item01006(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BUKI;
        rare = 3;
        cost = 9;
        incStr = 6;
        name = "Item01006";
        setsumei = "装備品";
        enh();
    }
}
