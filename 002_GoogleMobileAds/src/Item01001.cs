/*
 * MOCHIMONOTYPE_ITEM piece with rarity 2, cost 6 (three times rarity) and incHp 10; enh() runs
 * last.
 */
using UnityEngine;

// 炎の指輪
public class Item01001 : ItemBase
{
    public Item01001(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 2;
        cost = 6;
        incHp = 10;
        name = "炎の指輪";
        setsumei = "装備品";
        enh();
    }
}
