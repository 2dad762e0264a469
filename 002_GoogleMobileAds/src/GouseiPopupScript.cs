/*
 * Builds a crafting confirmation popup for one recipe: it sets the title, adds one row per
 * required material showing the needed and held counts, and enables the craft button only when
 * every material is held in sufficient quantity. init drives this layout. It relies on
 * createRecords resetting gouseiable to true before any row can clear it, so the button state
 * matches the rows just built. Pressing the button opens a yes/no popup whose callback,
 * gouseiExec, adds negative-count material items and the product to the shared item box, then
 * rebuilds the list and shows a completion notice.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/// <summary>
/// 合成確認ポップアップ
/// </summary>
public class GouseiPopupScript : MonoBehaviour {
    /// <summary>
    /// 合成確認対象のレシピ
    /// </summary>
    public RecipeBase recipe;

    /// <summary>
    /// 材料リスト要素
    /// </summary>
    public GameObject materialList;

    /// <summary>
    /// タイトルテキスト
    /// </summary>
    public Text popupTitleText;

    /// <summary>
    /// 合成ボタン要素
    /// </summary>
    public Button gouseiButton;

    /// <summary>
    /// 合成ボタンテキスト要素
    /// </summary>
    public Text gouseiButtonText;

    /// <summary>
    /// 合成可能フラグ
    /// </summary>
    public bool gouseiable;

    // Use this for initialization
    void Start () {
        //ポップアップ初期化
        init();
    }

    /// <summary>
    /// ポップアップ初期化
    /// </summary>
    public void init() {
        //タイトルをセットする
        this.popupTitleText.text = this.recipe.item.name + " のレシピ";

        //リストの作成
        createRecords(recipe.needMaterials);

        //合成ボタンの制御
        this.gouseiButton.interactable = gouseiable;
        // Black text for an enabled button; grey text with a shortage label when any material
        // falls short.
        if (gouseiable) {
            this.gouseiButtonText.text = "合成！";
            this.gouseiButtonText.color = new Color(0F, 0F, 0F);
        } else {
            this.gouseiButtonText.text = "材料不足";
            this.gouseiButtonText.color = new Color(0.5F, 0.5F, 0.5F);
        }
    }

    /// <summary>
    /// 材料リスト更新
    /// </summary>
    public void updateList() {
        //一度すべて削除
        List<GameObject> childArr = CommonFunc.GetChildren(this.materialList);
        // Old rows are destroyed before init rebuilds them. Unity defers Destroy to the end of the
        // frame, so the new rows are added while the old ones still exist for the rest of this
        // frame.
        foreach (GameObject child in childArr) {
            Destroy(child);
        }

        //リスト作成し直し
        init();
    }

    /// <summary>
    /// リストの作成
    /// </summary>
    public void createRecords(List<ItemBase> needMaterials) {
        //デフォルトで合成可能とする。
        this.gouseiable = true;

        // With an empty material list nothing clears the flag, so the recipe stays craftable.
        foreach (ItemBase needMaterial in needMaterials) {
            createRecord(needMaterial);
        }
    }

    /// <summary>
    /// 材料リストの作成
    /// </summary>
    public void createRecord(ItemBase needMaterial) {
        //game object作成
        GameObject materialRecord = CommonFunc.createPrefab(this.materialList, "ItemGousei/MaterialRecord");

        //画像をスプライトにセット
        materialRecord.transform.Find("MaterialImage").GetComponent<Image>().sprite = Resources.Load<Sprite>(needMaterial.getImagePath());

        //テキストをセット
        //必要数と保持数で合成できないか判定
        ItemBase item = CommonStatus.itemBox.items.Find(x => x.className == needMaterial.className);

        // A material not found in the item box counts as zero held. For example, needing 2 of an
        // unowned material shows "所持 x0" and disables crafting.
        long nowNum;
        if (item == null) {
            nowNum = 0;
        } else {
            nowNum = item.num;
        }

        // Only a shortage changes the flag, so one short material disables the whole recipe.
        // Needing 3 with 2 held clears it; holding 3 or more leaves it unchanged.
        if (needMaterial.num > nowNum) {
            gouseiable = false;
        }

        String message = needMaterial.name
                       + "\n"
                       + "必要 x" + needMaterial.num
                       + "\n"
                       + "所持 x" + nowNum;
        materialRecord.transform.Find("MaterialText").GetComponent<Text>().text = message;
    }

    // Update is called once per frame
    void Update () {

    }

    /// <summary>
    /// 合成処理
    /// 確認
    /// </summary>
    public void pushGouseiButton() {
        if (!gouseiButton) {
            return;
        }
        YesNoPopupScript.create("材料を消費して合成します\nよろしいですか？", gouseiExec);
    }

    /// <summary>
    /// 合成処理
    /// 本処理
    /// </summary>
    public void gouseiExec() {
        //必要材料を消費
        foreach (ItemBase needMaterial in recipe.needMaterials) {
            // className must resolve through Type.GetType, and that item class needs a constructor
            // taking one number, or Activator throws.
            Type type = Type.GetType(needMaterial.className);
            // The count is negated: a need of 3 constructs the item with -3, and that item is
            // passed to addItem.
            ItemBase consumeItem = (ItemBase)Activator.CreateInstance(type, new object[] { -(needMaterial.num) });
            CommonStatus.itemBox.addItem(consumeItem);
        }
        //生成品を作成
        Type type2 = Type.GetType(recipe.item.className);
        // The product is built the same way, using the recipe's own positive count.
        ItemBase createItem = (ItemBase)Activator.CreateInstance(type2, new object[] { recipe.item.num });
        CommonStatus.itemBox.addItem(createItem);
        //合成確認ポップアップを再表示する
        updateList();
        // updateList re-reads the item box, so the held counts and button state reflect stock
        // after crafting.
        TojiruPopupScript.create(recipe.item.name + " が完成した！");
    }
}
