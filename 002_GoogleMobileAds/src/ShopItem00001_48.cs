/*
 * Money-priced shop entry giving 48 Item00001 for a buyMoney of 3200, with publishKey "zzz" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_48 : ShopItemBase {

    public ShopItem00001_48() {
        this.name = "ムーンストーン48個";
        this.item = new Item00001(48);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 3200;
        this.publishKey = "zzz";
        this.productID = "monamon_shop_ishi_b_05";
    }

}
