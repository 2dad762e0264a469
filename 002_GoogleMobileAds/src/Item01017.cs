/*
 * MOCHIMONOTYPE_ITEM piece with rarity 4, cost 12 (three times rarity) and incHp 20; enh() runs
 * after these are set.
 */
using UnityEngine;

// 火喰い鳥の羽
public class Item01017 : ItemBase
{
    public Item01017(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 4;
        cost = 12;
        incHp = 20;
        name = "火喰い鳥の羽";
        setsumei = "装備品";
        enh();
    }
}
