using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// レシピ一覧の一行のスクリプト
/// </summary>
public class ItemGouseiRecipeRecordScript : MonoBehaviour {
    /// <summary>
    /// 対象レシピ
    /// </summary>
    public RecipeBase recipe;

    /// <summary>
    /// アイテムの画像
    /// </summary>
    public Image itemImage;

    /// <summary>
    /// アイテム名称テキスト
    /// </summary>
    public Text itemText;

    /// <summary>
    /// アイテム説明テキスト
    /// </summary>
    public Text setsumeiText;

    /// <summary>
    /// 使用ボタン
    /// </summary>
    public GameObject useButton;

    /// <summary>
    /// 装備ボタン
    /// </summary>
    public GameObject soubiButton;

    // Use this for initialization
    void Start () {
        //表示情報更新
        updateRecord();
    }

    /// <summary>
    /// 表示情報更新
    /// </summary>
    public void updateRecord() {
        //画像をスプライトにセット
        itemImage.sprite = Resources.Load<Sprite>(this.recipe.item.getImagePath());

        //テキストセット
        itemText.text = this.recipe.item.name;

        //説明文
        setsumeiText.text = this.recipe.item.setsumei;
        // The list text is appended on a new line after the base description, so calling this
        // twice only rewrites the text instead of stacking it.
        setsumeiText.text = setsumeiText.text + "\n" + this.recipe.item.getListSetsumei();
    }

    // Update is called once per frame
    void Update () {

    }

    /// <summary>
    /// 合成ボタン押下
    /// </summary>
    public void pushGouseiButton() {
        //game object作成
        GameObject gouseiPopup = CommonFunc.createPrefab(GameObject.Find("Boad"), "ItemGousei/GouseiPopup");
        // The popup's Start reads recipe, so it must be assigned in the same frame the popup is
        // created.
        gouseiPopup.GetComponent<GouseiPopupScript>().recipe = this.recipe;
    }
}
