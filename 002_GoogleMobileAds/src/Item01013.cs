/*
 * MOCHIMONOTYPE_BUKI piece with rarity 7, cost 21 (three times rarity) and incStr 14; enh() runs
 * last.
 */
using UnityEngine;

public class Item01013 : ItemBase
{
    public Item01013(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BUKI;
        rare = 7;
        cost = 21;
        incStr = 14;
        name = "Item01013";
        setsumei = "装備品";
        enh();
    }
}
