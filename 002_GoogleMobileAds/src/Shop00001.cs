/*
 * Shop with seven money-priced stone packs of 3 to 140 Item00001 and two stone-priced items.
 * className comes from the runtime type name.
 */
using UnityEngine;
using System.Collections.Generic;

public class Shop00001 : ShopBase {

    public Shop00001() {
        this.className = this.GetType().Name;
        this.name = "店１";
        this.shopItems = new List<ShopItemBase>();
        this.shopItems.Add(new ShopItem00001_3());
        this.shopItems.Add(new ShopItem00001_10());
        this.shopItems.Add(new ShopItem00001_23());
        this.shopItems.Add(new ShopItem00001_35());
        this.shopItems.Add(new ShopItem00001_48());
        this.shopItems.Add(new ShopItem00001_75());
        this.shopItems.Add(new ShopItem00001_140());
        this.shopItems.Add(new ShopItem00050_10());
        this.shopItems.Add(new ShopItem00002_1());
    }

}
