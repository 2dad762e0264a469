/*
 * Money-priced shop entry giving 23 Item00001 for a buyMoney of 1600, with publishKey "zzz" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_23 : ShopItemBase {

    public ShopItem00001_23() {
        this.name = "ムーンストーン23個";
        this.item = new Item00001(23);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 1600;
        this.publishKey= "zzz";
        this.productID = "monamon_shop_ishi_b_03";
    }

}
