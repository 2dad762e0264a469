/*
 * MOCHIMONOTYPE_BOUGU piece with rarity 3, cost 9 (three times rarity) and incDef 6; enh() runs
 * last.
 */
using UnityEngine;

public class Item01005 : ItemBase
{
    public Item01005(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BOUGU;
        rare = 3;
        cost = 9;
        incDef = 6;
        name = "Item01005";
        setsumei = "装備品";
        enh();
    }
}
