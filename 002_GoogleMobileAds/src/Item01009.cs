/*
 * MOCHIMONOTYPE_ITEM piece with rarity 3, cost 9 (three times rarity) and incHp 15; enh() runs
 * last.
 */
using UnityEngine;

public class Item01009 : ItemBase
{
    public Item01009(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 3;
        cost = 9;
        incHp = 15;
        name = "Item01009";
        setsumei = "装備品";
        enh();
    }
}
