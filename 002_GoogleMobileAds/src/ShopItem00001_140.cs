/*
 * Money-priced shop entry giving 140 Item00001 for a buyMoney of 8800, with publishKey "zzz" and a
 * productID.
 */
using UnityEngine;

public class ShopItem00001_140 : ShopItemBase {

    public ShopItem00001_140() {
        this.name = "ムーンストーン140個";
        this.item = new Item00001(140);
        this.buyType = ShopItemBase.BUY_TYPE_MONEY;
        this.buyMoney = 8800;
        this.publishKey = "zzz";
        this.productID = "monamon_shop_ishi_b_07";
    }

}
