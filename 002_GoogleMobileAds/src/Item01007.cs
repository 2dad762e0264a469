using UnityEngine;

public class Item01007 : ItemBase
{
    public Item01007(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_MOCHIMONO;
        mochimonoType = MOCHIMONOTYPE_BOUGU;
        rare = 4;
        cost = 12;
        incDef = 8;
        name = "Item01007";
        setsumei = "装備品";
        enh();
    }
}
