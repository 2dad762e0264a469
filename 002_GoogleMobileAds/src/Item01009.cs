using UnityEngine;

public class Item01009 : ItemBase
{
    public Item01009(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_ITEM;
        rare = 2;
        cost = 6;
        incHp = 10;
        name = "Item01009";
        setsumei = "装備品";
        enh();
    }
}
