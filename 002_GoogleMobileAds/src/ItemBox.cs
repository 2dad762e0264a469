/*
 * Keeps the player's item inventory and the server-side stone count (ishiNum) in step. Items live
 * in local secure storage as a comma-separated list of class names plus per-item "_num" and
 * "_hosei" keys. loadItems rebuilds ItemBase objects from that list by reflection, and addItem and
 * buyShopItemTypeIshi send every change through updateItem, which writes storage before it touches
 * the in-memory list. Stone counts live in an NCMB "UserData" record keyed by PlayerID. A purchase
 * or gacha flow is a load step that queries the record and checks the count, then a save step that
 * writes the new total and, only on success, adjusts the cached ishiNum and the display. startLoad
 * and endLoad bracket every network round trip.
 */
using UnityEngine;
using System.Collections.Generic;
using NCMB;
using System;
using System.Globalization;

public class ItemBox
{
	/// <summary>
	/// In-memory copy of the saved item list. loadItems rebuilds it, and updateItem appends to it
	/// only when the class name is not already present.
	/// </summary>
	public List<ItemBase> items;
	/// <summary>
	/// Cached stone count. It starts at 0, is overwritten from the record's IshiNum by the load
	/// methods, and is adjusted locally only after a server save succeeds.
	/// </summary>
	private int ishiNum;
	/// <summary>
	/// Set at the end of the constructor. The stone count arrives later through a query callback,
	/// so true here does not mean ishiNum has been loaded.
	/// </summary>
	public bool initComplete;

	/// <summary>
	/// True between startLoad and endLoad.
	/// </summary>
	public bool loading;

    /// <summary>
    /// Order matters: loadItems must run first because loadOwner and updatePPData iterate items.
    /// loadIshiData only starts an asynchronous query.
    /// </summary>
    public ItemBox() {
        this.loadItems();
        this.loadOwner();
        this.loadIshiData();
        updatePPData();
        initComplete = true;
    }

    public void loadOwner() {
        // Needs items to be populated already, which is why the constructor calls this after
        // loadItems.
        foreach(ItemBase itemBase in items) {
            itemBase.loadOwner();
        }
    }

    /// <summary>
    /// Starter inventory of 3 Item00050 and 1 Item01008. Each goes through addItem, so it is
    /// written to storage.
    /// </summary>
    public void addBiginerItem() {
        this.addItem(new Item00050(3));
        this.addItem(new Item01008(1));
    }

    public void updateItem(ItemBase item) {
        SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
        // The default "Item00050" means a fresh save already counts that class as listed. Example:
        // adding Item01008 to an empty save loads "Item00050", finds no match, and writes
        // "Item00050,Item01008".
        string itemsStr = SaveManager.secureLoadString("items", "Item00050");
        string[] itemsArr = itemsStr.Split(',');
        List<string> itemsList = new List<string>(itemsArr);
        string sameItem = itemsList.Find(x => x.Equals(item.className));
        // Find returns null when nothing matches. Only then is the class name appended, so the
        // saved list holds each class once.
        if (sameItem == null || String.Empty.Equals(sameItem)) {
            itemsStr = SaveManager.secureLoadString("items", "Item00050");
            itemsStr = itemsStr + "," + item.className;
            SaveManager.secureSave("items", itemsStr);
        }
        // Only ITEM_TYPE_MOCHIMONO items persist hosei; every type persists num below.
        switch (item.itemType) {
            case ItemBase.ITEM_TYPE_MOCHIMONO:
                SaveManager.secureSave(item.className + "_hosei", item.hosei);
                break;
        }
        
        SaveManager.secureSave(item.className + "_num", item.num);
        // Commits the storage writes before the in-memory list is changed.
        SaveManager.saveExec();
        // A new instance is built from the class name and num instead of adding the passed object.
        // The class must resolve through Type.GetType and have a constructor that takes num.
        ItemBase sameItemObj = this.items.Find(x => x.className.Equals(item.className));
        if (sameItemObj == null) {
            Type t = Type.GetType(item.className);
            ItemBase newItemObj = (ItemBase)Activator.CreateInstance(t, item.num);
            this.items.Add(newItemObj);
        }
    }

    /// <summary>
    /// Rebuilds items from storage and seeds the starter inventory when no list has ever been
    /// saved.
    /// </summary>
    public void loadItems() {
        this.items = new List<ItemBase>();
        SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
        string itemsStr = SaveManager.secureLoadString("items", null);
        // On first run, addBiginerItem writes the starter items through updateItem, which also
        // appends them to items. The list is then replaced so the loop below rebuilds it once from
        // storage, without duplicates.
        if (itemsStr == null) {
            Debug.Log("アイテムを初期アイテムにしました");
            addBiginerItem();
            this.items = new List<ItemBase>();
        }
        SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
        // Falls back to "Item00050" if the list key is still absent.
        string itemsStr2 = SaveManager.secureLoadString("items", "Item00050");
        string[] itemsArr = itemsStr2.Split(',');
        foreach (string itemClassName in itemsArr) {
            // A missing count defaults to 3 and a missing hosei to 0.
            long num = SaveManager.secureLoadLong(itemClassName + "_num", 3);
            long hosei = SaveManager.secureLoadLong(itemClassName + "_hosei", 0);
            Type t2 = Type.GetType(itemClassName);
            ItemBase newItemObj2 = (ItemBase)Activator.CreateInstance(t2, num);
            // hosei is assigned before enh is called on the new item.
            newItemObj2.hosei = hosei;
            newItemObj2.enh();
            this.items.Add(newItemObj2);
        }

    }

    public void buyShopItemTypeMoney(ShopItemBase shopItem)
    {
        // Branches on the publishKey set by the money-priced shop items: "xxx" for
        // ShopItem00001_3, "yyy" for ShopItem00001_10 and "zzz" for the larger packs.
        switch (shopItem.publishKey) {
            case "xxx":
                break;
            case "yyy":
                break;
            case "zzz":
                break;
        }
    }

    /// <summary>
    /// Grants a stone-priced purchase. A class not yet owned is saved with the shop item's own
    /// count. An owned class has the counts summed, so 5 owned plus ShopItem00050_10 becomes 15 and
    /// is saved.
    /// </summary>
    public void buyShopItemTypeIshi(ShopItemBase shopItem)
    {
        ItemBase targetItem = this.items.Find(x => x.className.Equals(shopItem.item.className));
        if (targetItem == null) {
            this.updateItem(shopItem.item);
            Debug.Log("shopItem.item.num = " + shopItem.item.num);
        } else {
            targetItem.num = targetItem.num + shopItem.item.num;
            this.updateItem(targetItem);
            Debug.Log("targetItem.num = " + targetItem.num);
        }
    }

    /// <summary>
    /// Unlike buyShopItemTypeIshi, an owned ITEM_TYPE_MOCHIMONO item does not stack. Its hosei
    /// rises by 1 per add and num stays the same.
    /// </summary>
    public void addItem(ItemBase item) {
        
        ItemBase targetItem = this.items.Find(x => x.className.Equals(item.className));
        if (targetItem == null) {
            this.updateItem(item);
            Debug.Log("shopItem.item.num = " + item.num);
        } else {
            switch (targetItem.itemType)
            {
                case ItemBase.ITEM_TYPE_MOCHIMONO:
                        targetItem.hosei = targetItem.hosei + 1;
                        // Copies the new hosei back onto the caller's object so it matches the
                        // stored value.
                        item.hosei = targetItem.hosei;
                    this.updateItem(targetItem);
                    // enh runs after the save, on the in-memory object.
                    targetItem.enh();
                    break;
                default:
                    targetItem.num = targetItem.num + item.num;
                    this.updateItem(targetItem);
                    break;
            }
        }
    }

    /// <summary>
    /// Reads the player's UserData record into ishiNum, creating a record with 15 stones if none
    /// exists. Every branch ends with endLoad, so loading is always cleared.
    /// </summary>
    public void loadIshiNum() {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                // A query failure shows the DB error popup and still ends the load.
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
                if(objectList.Count == 0){
                    Debug.Log("データが存在しないため、レコードを作成します");
                    NCMBObject obj = new NCMBObject("UserData");
                    obj["PlayerID"] = CommonStatus.getId();
                    obj["PlayerName"] = CommonStatus.getPlayerName();
                    // ishiNum is set to 15 before the save finishes, so the cache holds 15 even if
                    // that save fails.
                    this.ishiNum = 15;
					obj["IshiNum"] = ishiNum;
                    obj.SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            endLoad();
                        }
                    });
                }else{
                    // The stored number comes back boxed as long, so it is unboxed to long before
                    // being narrowed to int.
                    this.ishiNum = (int)((long)objectList[0]["IshiNum"]);
                    endLoad();
                }
            }
        } );
    }

    /// <summary>
    /// Credits plusIshiNum to the record. The new total is the cached ishiNum plus plusIshiNum, not
    /// the value just fetched. Example: a cache of 20 plus 10 writes 30, and
    /// shopBuySuccessTypeKakin then raises the cache to 30. The cache changes only after the server
    /// save succeeds.
    /// </summary>
    public void saveIshiDataForShopTypeKakin(int plusIshiNum) {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                // Unlike the other query failures, this one shows a retry popup rather than the DB
                // error popup.
                TojiruPopupScript.createRetry("【通信エラー】\n電波の良いところでゲームを行ってください。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
                if(objectList.Count == 0){
                    Debug.Log("データが存在しないため、レコードを作成します");
                    NCMBObject obj = new NCMBObject("UserData");
                    obj["PlayerID"] = CommonStatus.getId();
                    obj["PlayerName"] = CommonStatus.getPlayerName();
					// With no record, the stored total is just plusIshiNum and the cached count is
					// not used.
					obj["IshiNum"] = plusIshiNum;
					obj["AppVer"] = CommonStatus.appVer;
                    obj.SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            shopBuySuccessTypeKakin(plusIshiNum);
                            endLoad();
                        }
                    });
                }else{
                    objectList[0]["PlayerID"] = CommonStatus.getId();
                    objectList[0]["PlayerName"] = CommonStatus.getPlayerName();
					objectList[0]["IshiNum"] = (ishiNum + plusIshiNum);
					objectList[0]["AppVer"] = CommonStatus.appVer;
                    objectList[0].SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            shopBuySuccessTypeKakin(plusIshiNum);
                            endLoad();
                        }
                    });
                }
            }
        } );
    }

    /// <summary>
    /// Makes sure a UserData record exists before crediting stones. If none exists, one is created
    /// with plusIshiNum using Save rather than SaveAsync, and on success
    /// saveIshiDataForShopTypeKakin runs. If a record exists, control passes straight there.
    /// ishiNum is not refreshed from the fetched record in this method.
    /// </summary>
    public void loadIshiNumForShopTypeKakin(int plusIshiNum) {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
                if(objectList.Count == 0){
                    Debug.Log("データが存在しないため、レコードを作成します");
                    NCMBObject obj = new NCMBObject("UserData");
                    obj["PlayerID"] = CommonStatus.getId();
                    obj["PlayerName"] = CommonStatus.getPlayerName();
					obj["IshiNum"] = plusIshiNum;
					obj["AppVer"] = CommonStatus.appVer;
                    obj.Save((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            // Calls through CommonStatus.itemBox rather than this.
                            CommonStatus.itemBox.saveIshiDataForShopTypeKakin(plusIshiNum);
                            endLoad();
                        }
                    });
                }else{
                    // No endLoad here: the called method starts its own load and ends it in its
                    // callbacks.
                    CommonStatus.itemBox.saveIshiDataForShopTypeKakin(plusIshiNum);
                }
            }
        } );
    }

    /// <summary>
    /// First step of a stone-priced purchase. It refreshes ishiNum from the server and goes on to
    /// saveIshiDataForShopTypeIshi only when the count covers shopItem.buyIshiNum.
    /// </summary>
    public void loadIshiNumForShopTypeIshi(ShopItemBase shopItem) {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
                if(objectList.Count == 0){
                    Debug.Log("データが存在しないため、レコードを作成します");
                    NCMBObject obj = new NCMBObject("UserData");
                    obj["PlayerID"] = CommonStatus.getId();
                    obj["PlayerName"] = CommonStatus.getPlayerName();
                    // A missing record is created with 15 stones, but no purchase is made; the
                    // success callback shows the record-not-found popup instead.
                    this.ishiNum = 15;
					obj["IshiNum"] = ishiNum;
					obj["AppVer"] = CommonStatus.appVer;
                    obj.Save((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            TojiruPopupScript.createDBError("【DBエラー】\nレコードが見つかりませんでした。もう一度試してもこのメッセージが出る場合は、製作者に連絡ください");
                            endLoad();
                        }
                    });
                }else{
                    this.ishiNum = (int)((long)objectList[0]["IshiNum"]);
                    // An equal count passes, so 10 stones can buy a 10-stone item. The passing
                    // branch does not call endLoad; the save step ends the load.
                    if (ishiNum >= shopItem.buyIshiNum) {
                        CommonStatus.itemBox.saveIshiDataForShopTypeIshi(shopItem, shopItem.buyIshiNum);
                    } else {
                        TojiruPopupScript.create("ムーンストーンが不足しています");
                        endLoad();
                    }
                    
                }
            }
        } );
    }

    /// <summary>
    /// Writes ishiNum minus buyIshiNum, relying on the load step having just refreshed ishiNum,
    /// then grants the item through shopBuySuccessTypeIshi. Example: 12 stones at a cost of 10
    /// stores 2, and the cache drops to 2.
    /// </summary>
    public void saveIshiDataForShopTypeIshi(ShopItemBase shopItem, int buyIshiNum) {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
                if(objectList.Count == 0){
                    Debug.Log("データが存在しないため、レコードを作成します");
                    NCMBObject obj = new NCMBObject("UserData");
                    obj["PlayerID"] = CommonStatus.getId();
                    obj["PlayerName"] = CommonStatus.getPlayerName();
					obj["IshiNum"] = ishiNum - buyIshiNum;
					obj["AppVer"] = CommonStatus.appVer;
                    obj.SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            shopBuySuccessTypeIshi(shopItem, buyIshiNum);
                            endLoad();
                        }
                    });
                }else{
                    objectList[0]["PlayerID"] = CommonStatus.getId();
                    objectList[0]["PlayerName"] = CommonStatus.getPlayerName();
					objectList[0]["IshiNum"] = (ishiNum - buyIshiNum);
					objectList[0]["AppVer"] = CommonStatus.appVer;
                    objectList[0].SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            shopBuySuccessTypeIshi(shopItem, buyIshiNum);
                            endLoad();
                        }
                    });
                }
            }
        } );
    }

    /// <summary>
    /// Runs only after the server save has succeeded.
    /// </summary>
    public void shopBuySuccessTypeKakin(int plusIshiNum) {
        this.ishiNum = this.ishiNum + plusIshiNum;

        // When no object named "Ishi" is in the scene, the display refresh is skipped and a log
        // line is written.
        GameObject tempObj = GameObject.Find("Ishi");
        if(tempObj != null) {
            tempObj.GetComponent<IshiScript>().updateIshiNum();
        } else {
            Debug.Log("Ishiオブジェクト不明");
        }
        TojiruPopupScript.create("ムーンストーンが" + plusIshiNum + "個増えました");
        // The save group is switched first so that buyingProductId is cleared in the common group,
        // not the item group.
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("buyingProductId", String.Empty);
        SaveManager.saveExec();
        GameStartScript.buyingRetry = false;
        // Records the new total, which already includes plusIshiNum.
        createBuyIshiHist(this.ishiNum, plusIshiNum);
    }

    /// <summary>
    /// Writes a purchase history row. The save result is ignored, so a failure here does not undo
    /// or block the purchase. The ishiNum parameter hides the field of the same name.
    /// </summary>
    public void createBuyIshiHist(int ishiNum, int plusIshiNum) {
        NCMBObject obj = new NCMBObject("BuyIshiHist");
        obj["PlayerID"] = CommonStatus.getId();
        obj["PlayerName"] = CommonStatus.getPlayerName();
        obj["AppVer"] = CommonStatus.appVer;
        obj["IshiNum"] = ishiNum;
        obj["BuyIshiNum"] = plusIshiNum;
        obj.SaveAsync((NCMBException expection) =>{
            if(expection != null){
            }else{
            }
        });
    }

    public void shopBuySuccessTypeIshi(ShopItemBase shopItem, int buyIshiNum) {
        // The item is granted before the cache is reduced. Both happen only after the server save
        // succeeded.
        this.buyShopItemTypeIshi(shopItem);

        this.ishiNum = this.ishiNum - buyIshiNum;

        TojiruPopupScript.create("購入が完了しました");

        GameObject tempObj = GameObject.Find("Ishi");
        if(tempObj != null) {
            tempObj.GetComponent<IshiScript>().updateIshiNum();
        } else {
            Debug.Log("Ishiオブジェクト不明");
        }
    }

    /// <summary>
    /// Final step of a gacha draw after the server save. It reduces the cache, refreshes the Ishi
    /// display if present, and sets GachaScript's dbSuccess and gachaPass fields.
    /// </summary>
    public void updateIshiNumSuccessGacha(int needIshiNum) {
        this.ishiNum = this.ishiNum - needIshiNum;

        GameObject tempObj = GameObject.Find("Ishi");
        if(tempObj != null) {
            tempObj.GetComponent<IshiScript>().updateIshiNum();
        } else {
            Debug.Log("Ishiオブジェクト不明");
        }
        GachaScript.dbSuccess = true;
        GachaScript.gachaPass = "1Zjinelxpp4";
    }

    /// <summary>
    /// Refreshes ishiNum and hands off to saveIshiDataForGacha only when the count covers
    /// needIshiNum.
    /// </summary>
    public void loadIshiNumForGacha(int needIshiNum) {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
                //データがないと引けない
                if(objectList.Count == 0) {
                    // With no record, the check uses the cached count. Even when it passes, a
                    // record is created with that count and the draw is refused with the
                    // record-not-found popup.
                    if (this.ishiNum >= needIshiNum) {
                        Debug.Log("データが存在しないため、レコードを作成します");
                        NCMBObject obj = new NCMBObject("UserData");
                        obj["PlayerID"] = CommonStatus.getId();
                        obj["PlayerName"] = CommonStatus.getPlayerName();
                        obj["IshiNum"] = this.ishiNum;
                        obj["AppVer"] = CommonStatus.appVer;
                        obj.SaveAsync((NCMBException expection) =>{
                            if(expection != null){
                                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                                Debug.Log("Error:" + expection.Message);
                                endLoad();
                            }else{
                                TojiruPopupScript.createDBError("【DBエラー】\nレコードが見つかりませんでした。もう一度試してもこのメッセージが出る場合は、製作者に連絡ください");
                                endLoad();
                            }
                        });
                    } else {
                        TojiruPopupScript.create("ムーンストーンが不足しています");
                        endLoad();
                    }
                    
                }else{
                    this.ishiNum = (int)((long)objectList[0]["IshiNum"]);
                    if (ishiNum >= needIshiNum) {
						// No endLoad here: saveIshiDataForGacha ends the load in its callbacks.
						saveIshiDataForGacha(needIshiNum);
                    } else {
                        TojiruPopupScript.create("ムーンストーンが不足しています");
                        endLoad();
                    }
                }
            }
        } );
    }

    /// <summary>
    /// Writes ishiNum minus needIshiNum and, only on success, calls updateIshiNumSuccessGacha to
    /// apply the same change to the cache. Example: 30 stones at a cost of 5 stores 25, and the
    /// cache then becomes 25.
    /// </summary>
    public void saveIshiDataForGacha(int needIshiNum) {
        startLoad();
        NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("UserData");
        query.WhereEqualTo("PlayerID", CommonStatus.getId());
        query.FindAsync((List<NCMBObject> objectList ,NCMBException e) =>{
            if(e != null){
                TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                Debug.Log("Error:" + e.Message);
                endLoad();
            }else{
				if(objectList.Count == 0){
                    Debug.Log("データが存在しないため、レコードを作成します");
                    NCMBObject obj = new NCMBObject("UserData");
                    obj["PlayerID"] = CommonStatus.getId();
                    obj["PlayerName"] = CommonStatus.getPlayerName();
					obj["IshiNum"] = ishiNum - needIshiNum;
					obj["AppVer"] = CommonStatus.appVer;
                    obj.SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
                            updateIshiNumSuccessGacha(needIshiNum);
                            endLoad();
                        }
                    });
                }else{
                    objectList[0]["PlayerID"] = CommonStatus.getId();
                    objectList[0]["PlayerName"] = CommonStatus.getPlayerName();
                    objectList[0]["IshiNum"] = (ishiNum - needIshiNum);
					objectList[0]["AppVer"] = CommonStatus.appVer;
                    objectList[0].SaveAsync((NCMBException expection) =>{
                        if(expection != null){
                            TojiruPopupScript.createDBError("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
                            Debug.Log("Error:" + expection.Message);
                            endLoad();
                        }else{
							updateIshiNumSuccessGacha(needIshiNum);
							endLoad();
                        }
                    });
                }
            }
        } );
    }

    /// <summary>
    /// Every network flow calls this first and endLoad on each exit path. Chained flows call it
    /// again before the outer flow has ended.
    /// </summary>
    public void startLoad() {
        CommonFunc.syorityuCreate();
        this.loading = true;
    }

    public void endLoad() {
        CommonFunc.syorityuDestory();
        this.loading = false;
    }

    /// <summary>
    /// Only starts the asynchronous query; ishiNum changes when its callback runs.
    /// </summary>
    public void loadIshiData() {
        this.loadIshiNum();
    }

    /// <summary>
    /// Returns the cached value, which can lag behind the server until a load completes.
    /// </summary>
    public int getIshiNum() {
        return this.ishiNum;
    }

    /// <summary>
    /// Restores skill PP for elapsed time: one point per full 10 minutes since the saved timestamp,
    /// capped at ppMax. Example: 35 minutes gives 35 / 10 = 3 points. The timestamp is then reset
    /// to now, so the leftover 5 minutes are dropped.
    /// </summary>
    public void updatePPData() {
        
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            string lastTime_ForItemSkillPP = SaveManager.secureLoadString("lastTime_ForItemSkillPP", null);
            // On first run the current time is stored. The span is then under 10 minutes and the
            // method returns.
            if (lastTime_ForItemSkillPP == null) {
                // Using the invariant culture for both writing and parsing keeps the stored
                // timestamp readable whatever the device locale.
                lastTime_ForItemSkillPP = DateTime.Now.ToString(CultureInfo.InvariantCulture);
                SaveManager.secureSave("lastTime_ForItemSkillPP", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                SaveManager.saveExec();
            }

            TimeSpan span = DateTime.Now - DateTime.Parse(lastTime_ForItemSkillPP, CultureInfo.InvariantCulture);
            double span2 = span.TotalSeconds;
            long minute = (long)(span2 / 60);

            // Returning early leaves the timestamp unchanged, so short gaps add up until 10
            // minutes have passed.
            if (minute < 10) {
                return;
            }
            double temp = (double)minute / 10.0;
            long recoveryPP = (long)temp;
            // Only items with an addSkill take part.
            List<ItemBase> itemList = items.FindAll(x => x.addSkill != null);
            foreach(ItemBase item in itemList) {
                item.addSkill.pp = item.addSkill.pp + (int)recoveryPP;
                if (item.addSkill.pp > item.addSkill.ppMax) {
                        item.addSkill.pp = item.addSkill.ppMax;
                }
                // Each item's PP is saved on its own, before the shared timestamp is updated.
                item.saveItemSkillPP();
            }

            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave("lastTime_ForItemSkillPP", DateTime.Now.ToString(CultureInfo.InvariantCulture));
            SaveManager.saveExec();
        
    }
}
