/*
 * MOCHIMONOTYPE_BUKI piece with rarity 4, cost 12 (three times rarity) and incStr 8; enh() runs
 * last.
 */
using UnityEngine;

public class Item01010 : ItemBase
{
    public Item01010(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BUKI;
        rare = 4;
        cost = 12;
        incStr = 8;
        name = "Item01010";
        setsumei = "装備品";
        enh();
    }
}
