/*
 * MOCHIMONOTYPE_BUKI piece with rarity 1, cost 3 (three times rarity) and incStr 2; enh() runs
 * last.
 */
using UnityEngine;

public class Item01008 : ItemBase
{
    public Item01008(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BUKI;
        rare = 1;
        cost = 3;
        incStr = 2;
        name = "Item01008";
        setsumei = "装備品";
        enh();
    }
}
