/*
 * Constructor sets up an ITEM_TYPE_SYOUHI item of SYOUHI_TYPE_KAIHUKU aimed at TARGET_TYPE_MIKATA.
 * It is allowed in battle, has power 50, carries Skill00111 and has rarity 1.
 */
using UnityEngine;

// ストロベリーサイダー
public class Item00050 : ItemBase
{
    public Item00050(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_SYOUHI;
        syouhiType = SYOUHI_TYPE_KAIHUKU;
        targetType = TARGET_TYPE_MIKATA;
        battleUseOK = true;
        power = 50;
        skill = new Skill00111();
        rare = 1;
        name = "ストロベリーサイダー";
        setsumei = "HPを50回復する";
    }
}
