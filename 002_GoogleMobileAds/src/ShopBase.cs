/*
 * Shop data holding a name, a class name and its list of shop entries.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopBase {
    public string className;
    public string name;
    public List<ShopItemBase> shopItems;

    public ShopBase() {
        
    }

}
