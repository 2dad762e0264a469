/*
 * MOCHIMONOTYPE_ITEM piece with rarity 1, cost 3 (three times rarity) and incHp 5; enh() runs
 * after these are set.
 */
using UnityEngine;

// たいまつの指輪
public class Item01002 : ItemBase
{
    public Item01002(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 1;
        cost = 3;
        incHp = 5;
        name = "たいまつの指輪";
        setsumei = "装備品";
        enh();
    }
}
