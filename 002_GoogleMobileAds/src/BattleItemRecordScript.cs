using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

/**
 * アイテムレコード
 */
public class BattleItemRecordScript : MonoBehaviour
{
    public ItemBase item;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /**
     * 使用ボタン押下時
     */
    public void pushUseButton()
    {
        // The popup is named so battleNextAction can find it by name later and destroy it.
        GameObject popup = CommonFunc.createPrefab(GameObject.Find("Boad"), "Battle/ItemPopup/BattleItemTargetPopup");
        //名前を定義しておく
        popup.name = "BattleItemTargetPopup";
        popup.GetComponentInChildren<BattleItemTargetListScript>().item = item;
    }
}
