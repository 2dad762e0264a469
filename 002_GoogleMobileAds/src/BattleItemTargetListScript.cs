/*
 * Builds the target list for a battle item popup, with one row per battle member. Each row gets
 * the chosen item and its character on the row's BattleItemTargetRecordScript, a status text with
 * current and maximum HP, and the character's image prefab. Clicking a row then resolves the item
 * on that character.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;


/**
 * アイテム対象者リスト
 */
public class BattleItemTargetListScript : MonoBehaviour
{
    /// <summary>
    /// Assigned right after the popup is created; Unity runs Start only after that call returns, so
    /// updateList already sees it.
    /// </summary>
    public ItemBase item;

    // Use this for initialization
    void Start()
    {
        updateList();
    }

    /**
    * リストを更新する
    */
    public void updateList()
    {
        //ゲームオブジェクトを捜索して削除する
        List<GameObject> objects = CommonFunc.GetChildren(gameObject);
        // The loop variable hides the component's gameObject, so each Destroy removes one old row.
        foreach (GameObject gameObject in objects)
        {
            Destroy(gameObject);
        }

        // No character is skipped here, so full-HP and fallen members get a row too; the row
        // script decides later whether the item can be used.
        foreach (CharaBase chara in CommonStatus.charaBox.battleMember)
        {
            GameObject record = CommonFunc.createPrefab(gameObject, "Battle/ItemPopup/BattleItemTargetRecord");
            record.GetComponent<BattleItemTargetRecordScript>().item = item;
            record.GetComponent<BattleItemTargetRecordScript>().targetChara = chara;

            //キャラのステータス
            GameObject statusObj = record.transform.Find("BattleItemTargetStatus").gameObject;
            string hoseiText = string.Empty;
            if (chara.hosei > 0)
            {
                hoseiText = " (+" + chara.hosei + ")";
            }
            else
            {
                hoseiText = string.Empty;
            }
            // For example, a member at 30 of 50 HP shows its record text followed by "HP 30 / 50".
            string recordText = chara.getRecordStatusText() + "\nHP " + chara.hp + " / " + chara.maxHp;
            statusObj.GetComponent<Text>().text = recordText;
            //キャラの画像
            GameObject imgObj = record.transform.Find("BattleItemTargetImage").gameObject;
            // The image prefab is made as a child of the record's image slot, so it is destroyed
            // along with the row.
            CommonFunc.createPrefab(imgObj, chara.getImagePath());
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
