/*
 * MOCHIMONOTYPE_ITEM piece with rarity 5, cost 15 (three times rarity) and incHp 25; enh() runs
 * after these are set.
 */
using UnityEngine;

// ヒノカグツチの息
public class Item01016 : ItemBase
{
    public Item01016(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 5;
        cost = 15;
        incHp = 25;
        name = "ヒノカグツチの息";
        setsumei = "装備品";
        enh();
    }
}
