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
        rare = 6;
        cost = 18;
        incHp = 30;
        name = "火喰い鳥の羽";
        setsumei = "装備品";
        enh();
    }
}
