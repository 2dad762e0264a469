/*
 * MOCHIMONOTYPE_BOUGU piece with rarity 6, cost 18 (three times rarity) and incDef 12; enh() runs
 * last.
 */
using UnityEngine;

public class Item01007 : ItemBase
{
    public Item01007(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BOUGU;
        rare = 6;
        cost = 18;
        incDef = 12;
        name = "Item01007";
        setsumei = "装備品";
        enh();
    }
}
