/*
 * Money-priced shop entry giving 10 Item00001 for a buyMoney of 720, with publishKey "yyy" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_10 : ShopItemBase {

    public ShopItem00001_10() {
        this.name = "ムーンストーン10個";
        this.item = new Item00001(10);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 720;
        this.publishKey = "yyy";
        this.productID = "monamon_shop_ishi_b_02";
    }

}
