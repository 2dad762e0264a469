/*
 * Fills one shop row from its assigned shopItem and handles its buy button. Start looks up the
 * child widgets by fixed names, then updateRecord writes the image, name, description and either a
 * money price or an ishi-count price, according to buyType. Pressing buy runs buyCheck's per-item
 * limits first. It then passes money purchases by product ID to a ShopPurchaser on the same
 * object, or ishi purchases to the item box.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopRecordScript : MonoBehaviour
{
    public ShopItemBase shopItem;
    public Image itemImage;
    public Text itemText;
    public Text setsumeiText;
    public Text buyButtonText;
    public Image ishiImage;
    public Text ishiNumText;
    public Text moneyText;

    // Use this for initialization
    void Start()
    {
        // These lookups must run before updateRecord, which writes through every reference. If a
        // child is renamed in the prefab, Find returns null and the GetComponent call throws.
        itemImage = transform.Find("ItemImage").GetComponent<Image>();
        itemText = transform.Find("ItemText").GetComponent<Text>();
        setsumeiText = transform.Find("SetsumeiText").GetComponent<Text>();
        buyButtonText = transform.Find("BuyButton").Find("BuyButtonText").GetComponent<Text>();
        ishiImage = transform.Find("BuyButton").Find("IshiImage").GetComponent<Image>();
        ishiNumText = transform.Find("BuyButton").Find("IshiNumText").GetComponent<Text>();
        moneyText = transform.Find("BuyButton").Find("MoneyText").GetComponent<Text>();

        updateRecord();
    }

    public void updateRecord()
    {
        itemImage.sprite = Resources.Load<Sprite>(shopItem.item.getImagePath());
        itemText.text = shopItem.name;
        setsumeiText.text = shopItem.setsumei;

        // A buyType that matches neither case leaves the price widgets as they were.
        switch (shopItem.buyType)
        {
            case ShopItemBase.BUY_TYPE_MONEY:
                ishiImage.gameObject.SetActive(false);
                ishiNumText.gameObject.SetActive(false);
                moneyText.gameObject.SetActive(true);
                // The escaped literal is one backslash character, so a buyMoney of 500 shows as
                // that character followed by 500.
                moneyText.text = "\\" + shopItem.buyMoney;
                break;
            case ShopItemBase.BUY_TYPE_ISHI:
                ishiImage.gameObject.SetActive(true);
                ishiNumText.gameObject.SetActive(true);
                ishiNumText.text = "x" + shopItem.buyIshiNum;
                moneyText.gameObject.SetActive(false);
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void buyButtonPush()
    {

        if (!buyCheck())
        {
            return;
        }


        switch (shopItem.buyType)
        {
            case ShopItemBase.BUY_TYPE_MONEY:
                if (shopItem.productID != null)
                {
                    GetComponent<ShopPurchaser>().BuyConsumable(shopItem.productID);
                }
                else
                {
                    TojiruPopupScript.create("プロダクトID未設定エラー");

                }


                break;
            case ShopItemBase.BUY_TYPE_ISHI:
                CommonStatus.itemBox.loadIshiNumForShopTypeIshi(shopItem);
                break;
        }
    }

    /// <summary>
    /// Only Item00002 is limited: it fails, with a popup, once its saved count in the item save
    /// group is 2 or more. The call leaves SG_ITEM as the active save group.
    /// </summary>
    public bool buyCheck()
    {
        switch (shopItem.item.className)
        {
            case "Item00002":
                SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
                long count = SaveManager.secureLoadLong("Item00002_num", 0);
                if (2 <= count)
                {
                    TojiruPopupScript.create("最大数に達しているため\nこれ以上の購入はできません");
                    return false;
                }

                break;
        }

        return true;
    }
}
