/*
 * MOCHIMONOTYPE_ITEM piece with rarity 7, cost 21 (three times rarity) and incHp 35; enh() runs
 * last.
 */
using UnityEngine;

public class Item01012 : ItemBase
{
    public Item01012(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 7;
        cost = 21;
        incHp = 35;
        name = "Item01012";
        setsumei = "装備品";
        enh();
    }
}
