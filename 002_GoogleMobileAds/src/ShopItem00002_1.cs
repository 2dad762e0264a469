/*
 * Stone-priced shop entry giving one Item00002 for 10 stones, granted through ItemBox's stone
 * purchase flow.
 */
using UnityEngine;

public class ShopItem00002_1 : ShopItemBase {

    public ShopItem00002_1() {
        this.name = "スレ数の拡張";
        this.setsumei = "同時に立てられるスレの数が\n1つ増える（2つまで購入可能）";
        this.item = new Item00002(1);
        this.buyType = ShopItemBase.BUY_TYPE_ISHI;
        this.buyIshiNum = 10;
    }

}
