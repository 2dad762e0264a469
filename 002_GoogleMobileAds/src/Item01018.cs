/*
 * MOCHIMONOTYPE_BOUGU piece with rarity 4, cost 12 (three times rarity) and incDef 8; enh() runs
 * after these are set.
 */
using UnityEngine;

// 火喰い鳥の尾
public class Item01018 : ItemBase
{
    public Item01018(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BOUGU;
        rare = 4;
        cost = 12;
        incDef = 8;
        name = "火喰い鳥の尾";
        setsumei = "装備品";
        enh();
    }
}
