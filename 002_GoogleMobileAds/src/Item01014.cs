/*
 * MOCHIMONOTYPE_BOUGU piece with rarity 5, cost 15 (three times rarity) and incDef 10; enh() runs
 * last.
 */
using UnityEngine;

public class Item01014 : ItemBase
{
    public Item01014(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BOUGU;
        rare = 5;
        cost = 15;
        incDef = 10;
        name = "Item01014";
        setsumei = "装備品";
        enh();
    }
}
