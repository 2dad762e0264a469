/*
 * Displays the crafting recipes as a list of prefab rows, filtered by the rarity of each recipe's
 * product. Start builds the fixed recipe list, resets the filter to rarity 1 and calls updateList.
 * Each filter button handler plays a sound, stores its rarity and calls updateList again.
 * updateList clears the existing rows, resets every filter button's colour, tints the selected
 * button, collects and orders the matching recipes into viewList, and creates a row for each
 * visible recipe, handing it that recipe. filterType is static, so every instance of this
 * component shares it.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/// <summary>
/// アイテム合成のレシピを表示させるスクリプト
/// </summary>
public class ItemGouseiRecipeListScript : MonoBehaviour {
    /// <summary>
    /// レシピリスト
    /// </summary>
    private List<RecipeBase> recipes;

    /// <summary>
    /// 表示リスト
    /// </summary>
    public List<RecipeBase> viewList;

    /// <summary>
    /// フィルターの種類
    /// </summary>
    private static int filterType;

    /// <summary>
    /// フィルターの種類
    /// </summary>
    private const int FILTER_TYPE_RARE1 = 1;
    /// <summary>
    /// Values 1 to 5 are compared with item.rare in updateList; each of them has its own switch
    /// case and button handler.
    /// </summary>
    private const int FILTER_TYPE_RARE2 = 2;
    private const int FILTER_TYPE_RARE3 = 3;
    private const int FILTER_TYPE_RARE4 = 4;
    private const int FILTER_TYPE_RARE5 = 5;
    private const int FILTER_TYPE_RARE6 = 6;

    /// <summary>
    /// レシピリストの初期化
    /// </summary>
    public void initRecipes() {
        // The list is rebuilt from scratch on each call. The order here is only the order before
        // filtering and sorting.
        recipes = new List<RecipeBase>();
        recipes.Add(new Recipe00001());
        recipes.Add(new Recipe01001());
        recipes.Add(new Recipe01002());
        recipes.Add(new Recipe01003());
        recipes.Add(new Recipe01015());
        recipes.Add(new Recipe01016());
        recipes.Add(new Recipe01017());
        recipes.Add(new Recipe01018());
    }

    // Use this for initialization
    void Start() {
        //レシピの初期化
        initRecipes();

        //フィルターの種類
        filterType = FILTER_TYPE_RARE1;
        //リスト更新
        updateList();
    }

    /// <summary>
    /// リスト更新
    /// </summary>
    public void updateList() {
        //一度すべて削除
        ItemGouseiRecipeRecordScript[] records = GetComponentsInChildren<ItemGouseiRecipeRecordScript>();
        // Rows are found by their ItemGouseiRecipeRecordScript component, so only children
        // carrying it are removed.
        foreach (ItemGouseiRecipeRecordScript record in records) {
            Destroy(record.gameObject);
        }

        //アイテム種別ボタンをすべて非活性
        List<GameObject> filterButtons = CommonFunc.GetChildren(GameObject.Find("FilterButtons"));
        // Children without an Image are skipped. Those with one are reset to white before the
        // active filter's button is tinted below.
        foreach (GameObject filterButton in filterButtons) {
            Image image = filterButton.GetComponent<Image>();
            if (image != null) {
                image.color = new Color(1F, 1F, 1F);
            }
        }

        /*
         * 表示リスト作成
         * （初期化）
         */
        viewList = null;
        // Each case tints the button whose scene name matches the filter, such as "TypeRare3" for
        // filter 3, and keeps only recipes whose product has that rare value.
        switch (filterType) {
            case FILTER_TYPE_RARE1:
                GameObject.Find("TypeRare1").GetComponent<Image>().color = new Color(0.5F, 1F, 1F);

                //フィルター処理
                viewList = this.recipes.FindAll(x => x.item.rare == 1);
                //ソート
                viewList.Sort((a, b) => {
                    // Inside one case every kept recipe has the same rare, so res is 0 and the
                    // order falls back to string.Compare on className; "Recipe01002" sorts before
                    // "Recipe01015".
                    int res = a.item.rare - b.item.rare;
                    return res != 0 ? res : string.Compare(a.className, b.className);
                });

                break;

            // Same steps as rarity 1, using the value 2 for both the button name and the filter.
            case FILTER_TYPE_RARE2:
                GameObject.Find("TypeRare2").GetComponent<Image>().color = new Color(0.5F, 1F, 1F);

                //フィルター処理
                viewList = this.recipes.FindAll(x => x.item.rare == 2);
                //ソート
                viewList.Sort((a, b) => {
                    int res = a.item.rare - b.item.rare;
                    return res != 0 ? res : string.Compare(a.className, b.className);
                });

                break;

            case FILTER_TYPE_RARE3:
                GameObject.Find("TypeRare3").GetComponent<Image>().color = new Color(0.5F, 1F, 1F);

                //フィルター処理
                viewList = this.recipes.FindAll(x => x.item.rare == 3);
                //ソート
                viewList.Sort((a, b) => {
                    int res = a.item.rare - b.item.rare;
                    return res != 0 ? res : string.Compare(a.className, b.className);
                });

                break;

            case FILTER_TYPE_RARE4:
                GameObject.Find("TypeRare4").GetComponent<Image>().color = new Color(0.5F, 1F, 1F);

                //フィルター処理
                viewList = this.recipes.FindAll(x => x.item.rare == 4);
                //ソート
                viewList.Sort((a, b) => {
                    int res = a.item.rare - b.item.rare;
                    return res != 0 ? res : string.Compare(a.className, b.className);
                });

                break;

            case FILTER_TYPE_RARE5:
                GameObject.Find("TypeRare5").GetComponent<Image>().color = new Color(0.5F, 1F, 1F);

                //フィルター処理
                viewList = this.recipes.FindAll(x => x.item.rare == 5);
                //ソート
                viewList.Sort((a, b) => {
                    int res = a.item.rare - b.item.rare;
                    return res != 0 ? res : string.Compare(a.className, b.className);
                });

                break;
        }

        /*
         * レシピ一覧表示
         */
        foreach (RecipeBase recipe in viewList) {
            // Recipes flagged listInvisible are still filtered and sorted like the rest, but they
            // get no row.
            if (recipe.listInvisible) {
                continue;
            }
            // ItemGouseiRecipeRecordScript.Start reads recipe to draw the row, so the recipe must
            // be assigned before that Start runs.
            GameObject itemGouseiRecipeListRecord = CommonFunc.createPrefab(this.gameObject, "ItemGousei/RecipeListRecord");
            // Every row gets the same name, so rows cannot be told apart by name.
            itemGouseiRecipeListRecord.name = "RecipeListRecord";
            itemGouseiRecipeListRecord.GetComponent<ItemGouseiRecipeRecordScript>().recipe = recipe;
        }
    }

    /// <summary>
    /// フィルターボタン押下
    /// </summary>
    public void filterButtonPushTypeRare1() {
        // Each handler writes the static filterType before calling updateList, which reads it to
        // pick the switch case.
        AudioScript.startSE_Submit1();
        filterType = FILTER_TYPE_RARE1;
        updateList();
    }
    public void filterButtonPushTypeRare2() {
        AudioScript.startSE_Submit1();
        filterType = FILTER_TYPE_RARE2;
        updateList();
    }
    public void filterButtonPushTypeRare3() {
        AudioScript.startSE_Submit1();
        filterType = FILTER_TYPE_RARE3;
        updateList();
    }
    public void filterButtonPushTypeRare4() {
        AudioScript.startSE_Submit1();
        filterType = FILTER_TYPE_RARE4;
        updateList();
    }
    /// <summary>
    /// Handlers exist only for rarities 1 to 5, matching the switch cases.
    /// </summary>
    public void filterButtonPushTypeRare5() {
        AudioScript.startSE_Submit1();
        filterType = FILTER_TYPE_RARE5;
        updateList();
    }
    // Update is called once per frame
    void Update() {
    }
}
