/*
 * Stone-priced shop entry giving 10 Item00050 for 1 stone, added onto any count already owned.
 */
using UnityEngine;

public class ShopItem00050_10 : ShopItemBase {

    public ShopItem00050_10() {
        this.name = "ストロベリーサイダー10個";
        this.setsumei = "HP50回復";
        this.item = new Item00050(10);
        this.buyType = ShopItemBase.BUY_TYPE_ISHI;
        this.buyIshiNum = 1;
    }

}
