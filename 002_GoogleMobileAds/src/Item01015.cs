/*
 * MOCHIMONOTYPE_BUKI piece with rarity 5, cost 15 (three times rarity) and incStr 10; enh() runs
 * after these are set.
 */
using UnityEngine;

// ヒノカグツチの掌
public class Item01015 : ItemBase
{
    public Item01015(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BUKI;
        rare = 5;
        cost = 15;
        incStr = 10;
        name = "ヒノカグツチの掌";
        setsumei = "装備品";
        enh();
    }
}
