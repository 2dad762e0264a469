/*
 * Money-priced shop entry giving 35 Item00001 for a buyMoney of 2400, with publishKey "zzz" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_35 : ShopItemBase {

    public ShopItem00001_35() {
        this.name = "ムーンストーン35個";
        this.item = new Item00001(35);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 2400;
        this.publishKey = "zzz";
        this.productID = "monamon_shop_ishi_b_04";
    }

}
