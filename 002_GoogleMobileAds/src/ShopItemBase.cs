/*
 * Plain data for one shop entry. buyType picks the price: buyMoney and productID for
 * BUY_TYPE_MONEY, and buyIshiNum for BUY_TYPE_ISHI.
 */
using UnityEngine;

public class ShopItemBase {
	public string className;
    public string name;
    public string setsumei;
    public ItemBase item;
    public int buyType;
    public const int BUY_TYPE_MONEY = 0;
    public const int BUY_TYPE_ISHI = 1;
    public string productID;

    public int buyIshiNum;
    public int buyMoney;
    public string publishKey;

    public ShopItemBase() {
    }

}
