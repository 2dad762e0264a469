/*
 * Money-priced shop entry giving 75 Item00001 for a buyMoney of 4800, with publishKey "zzz" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_75 : ShopItemBase {

    public ShopItem00001_75() {
        this.name = "ムーンストーン75個";
        this.item = new Item00001(75);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 4800;
        this.publishKey = "zzz";
        this.productID = "monamon_shop_ishi_b_06";
    }

}
