/*
 * Constructor sets up an ITEM_TYPE_ISHI item of rarity 5, with num as its held count.
 */
using UnityEngine;

// ムーンストーン
public class Item00001 : ItemBase
{
    public Item00001(long num)
    {
        this.className = this.GetType().Name;
        this.num = num;
        itemType = ITEM_TYPE_ISHI;
        rare = 5;
        name = "ムーンストーン";
        setsumei = "ガチャやショップで使う石";
    }
}
