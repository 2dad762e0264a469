using UnityEngine;

/// <summary>
/// Buys a stone pack from the app store; a paid purchase is remembered as "buyingProductId" and
/// its stones are credited on the backend.
/// </summary>
public class ShopPurchaser : MonoBehaviour {

    public void BuyConsumable(string productId) {
        int ishiNum = (int)GetComponent<ShopRecordScript>().shopItem.item.num;
        Billing.AppStore.Purchase(productId, (paid) => {
            if (!paid) {
                TojiruPopupScript.create("購入できませんでした");
                return;
            }
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave("buyingProductId", productId);
            SaveManager.saveExec();
            CommonStatus.itemBox.loadIshiNumForShopTypeKakin(ishiNum);
        });
    }
}
