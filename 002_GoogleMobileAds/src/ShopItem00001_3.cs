/*
 * Money-priced shop entry giving 3 Item00001 for a buyMoney of 240, with publishKey "xxx" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_3 : ShopItemBase {

    public ShopItem00001_3() {
        this.name = "ムーンストーン3個";
        this.item = new Item00001(3);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 240;
        this.publishKey = "xxx";
        this.productID = "monamon_shop_ishi_b_01";
    }

}
