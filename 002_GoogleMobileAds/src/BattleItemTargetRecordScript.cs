using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System;

/**
 * アイテム対象者レコード
 */
public class BattleItemTargetRecordScript : MonoBehaviour
{
    public CharaBase targetChara;
    public ItemBase item;
    BattleMikataScript mikataScript;
    BattleEnemyScript enemyScript;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    /**
     * アイテム対象者選択ボタン
     */
    public void pushSelectButton()
    {
        //これで対象者は決まったので、アイテムの使われ方によって制御する
        //見方と敵の参照
        mikataScript = GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
        enemyScript = GameObject.Find("Enemy").GetComponent<BattleEnemyScript>();
        itemUse();
    }

    /**
     * アイテム使用時
     */
    public void itemUse()
    {
        // Only ITEM_TYPE_SYOUHI does anything; any other type makes a press of the select button do
        // nothing.
        switch (item.itemType)
        {
            //回復薬
            case ItemBase.ITEM_TYPE_SYOUHI:
                //消費
                syouhi();
                break;
        }
    }

    /**
     * 消費
     */
    public void syouhi()
    {
        // Both consume types currently run the same effect path.
        switch (item.syouhiType)
        {
            //直接使われる系
            case ItemBase.SYOUHI_TYPE_KAIHUKU:
                //効果の発動
                skillExec();
                break;
            //対象キャラが使う系
            case ItemBase.SYOUHI_TYPE_DAMAGE:
                //効果の発動
                skillExec();
                break;
        }
    }

    /**
     * スキル実行
     */
    public void skillExec()
    {
        if (item.skill == null) return;
        //見方に対するアイテム使用で体力が満タンだったら使用できない
        if (mikataScript.chara.className.Equals(targetChara.className))
        {
            if (mikataScript.chara.hp >= mikataScript.chara.maxHp)
            {
                // A full-HP target keeps the item and the popups open, and no turn is spent.
                TojiruPopupScript.create("HPが満タンです");
                return;
            }
        }
        //控えのキャラに対するアイテム使用で体力が満タンだったら使用できない
        else
        {
            if (targetChara.hp >= targetChara.maxHp)
            {
                TojiruPopupScript.create("HPが満タンです");
                return;
            }
        }

        AudioScript.startSE_Submit1();
        //見方なら使用するスキルに直接セットする
        if (mikataScript.chara.className.Equals(targetChara.className))
        {
            item.skill.itemName = item.name;
            item.skill.itemFlg = true;
            // For the active fighter the item becomes its chosen skill and is resolved inside the
            // normal turn order; one is spent now, as useExec does.
            mikataScript.skill = item.skill;
            item.num--;
            item.saveNum();
            battleNextAction();
        }
        //効果を使用する
        else
        {
            mikataScript.skill = null;
            //エネミーターンになるからポップアップを閉じる
            item.afterAction = new UnityEngine.Events.UnityAction(battleNextAction);    
            item.useExec(targetChara);
        }
    }

    /**
     * 戦闘を進める
     */
    public void battleNextAction()
    {
        print("battleNextAction");
        GameObject itemTargetPopup = GameObject.Find("BattleItemTargetPopup");
        //エフェクトの処理次第で入る可能性はある
        if(itemTargetPopup == null)
        {
            // If the popup is already gone the turn has already been advanced, so returning here
            // keeps it from running twice.
            return;
        }
        GameObject itemListPopup = GameObject.Find("BattleItemListPopup");
        //状態をリセット
        mikataScript.initChara();
        enemyScript.initChara();

        //タッチできないようにする
        BattleNoClickScript.setNoClick(true);
        //動作中にする
        mikataScript.mikoudou = true;
        enemyScript.mikoudou = true;
        //素早さを比べて動き始める
        if (enemyScript.chara.getSpd() <= mikataScript.chara.getSpd())
        {
            mikataScript.mikataTurn();
        }
        else
        {
            enemyScript.enemyTurn();
        }
        Destroy(itemTargetPopup);
        Destroy(itemListPopup);
    }

}
