/*
 * Builds the shop list with one ShopListRecord prefab per item of the shop, adding a purchase
 * component only for items that have a product ID, and offers a button to the ad room scene.
 */
using UnityEngine;

public class ShopListScript : MonoBehaviour {

    public ShopBase shop;//商品一覧

	// Use this for initialization
	void Start () {
        updateList();
    }

    public void updateList() {
        if (shop == null) {
            shop = new Shop00001();
        }


        //以前に作成した要素をすべて破壊
        ShopRecordScript[] shopRecords = GetComponentsInChildren<ShopRecordScript>();
        // Destroy takes effect at the end of the frame, but the old records were collected before
        // the new ones are made, so only old rows are removed.
        foreach (ShopRecordScript child in shopRecords) {
            Destroy(child.gameObject);
        }

        //新しい要素で表示する
        foreach (ShopItemBase item in shop.shopItems) {
            GameObject record = CommonFunc.createPrefab(gameObject, "Shop/ShopListRecord");
            record.name = "ShopListRecord";

            ShopRecordScript recordScript = record.GetComponent<ShopRecordScript>();
            recordScript.shopItem = item;

            if (item.productID != null) {
                record.AddComponent<ShopPurchaser>();
            }

        }
    }


    // Update is called once per frame
    void Update () {
	
	}


	public void pushKoukokuRoomButton(){
		AudioScript.startSE_Select1 ();
		SceneChanger.goSceneAsBackable ("KoukokuRoom");
	}
}
