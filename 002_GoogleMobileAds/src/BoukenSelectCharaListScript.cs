/*
 * Lists the characters that can join the expedition party and lets the player sort them by one of
 * several keys. updateList removes the old rows, sorts the shared character list by the current
 * key and adds a row for each character not already in the party. Each row shows name, level, any
 * bonus, HP, a star for each rarity point and cost, and passes its character to its select and
 * detail buttons. Each sort button stores its key in a static field and rebuilds, so the chosen
 * order stays in place when the list opens again during the same run.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

/**
 * 冒険キャラ選択一覧スクリプト
 */
public class BoukenSelectCharaListScript : MonoBehaviour
{

    /// <summary>
    /// Being static, the key outlives this object, so the list reopens in the last chosen order.
    /// </summary>
    static int sortType = SORT_TYPE_LV;
    /// <summary>
    /// The general keys run from 0 to 4 and the stat keys from 10 to 16, so the two groups never
    /// share a value.
    /// </summary>
    const int SORT_TYPE_LV = 0;
    const int SORT_TYPE_COST = 1;
    const int SORT_TYPE_HIDAMAGE = 2;
    const int SORT_TYPE_STRENGTH = 3;
    const int SORT_TYPE_RARE = 4;
    //ステータスのソート用
    const int SORT_TYPE_MAXHP = 10;
    const int SORT_TYPE_HP = 11;
    const int SORT_TYPE_STR = 12;
    const int SORT_TYPE_DEF = 13;
    const int SORT_TYPE_SPD = 14;
    const int SORT_TYPE_MGC = 15;
    const int SORT_TYPE_MDF = 16;

    // Use this for initialization
    void Start()
    {
        // Without the character box there is nothing to list.
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }
        updateList();
    }

    /**
     * リストを更新する
     */
    public void updateList()
    {
        //ゲームオブジェクトを捜索して破壊する
        List<GameObject> objects = CommonFunc.GetChildren(gameObject);
        // The loop variable hides the component's gameObject, so each Destroy removes one old row.
        foreach (GameObject gameObject in objects)
        {
            Destroy(gameObject.gameObject);
        }

        // This is the shared list itself, not a copy, so the sort below changes its order for any
        // other reader too.
        List<CharaBase> charas = CommonStatus.charaBox.charas;
        // Every comparer returns b minus a, so higher values come first; an unknown key leaves the
        // current order as it is.
        switch (sortType)
        {
            //レベル順
            case SORT_TYPE_LV:
                // For example, a at Lv 5 and b at Lv 3 give 3 - 5 = -2, so a is placed first.
                // List.Sort is not stable, so characters with the same value may switch places on
                // each rebuild.
                charas.Sort((a, b) => (int)b.lv - (int)a.lv);
                break;
            //コスト順
            case SORT_TYPE_COST:
                charas.Sort((a, b) => b.cost - a.cost);
                break;
            //被ダメージ順
            case SORT_TYPE_HIDAMAGE:
                charas.Sort((a, b) => (int)b.getHiDamage() - (int)a.getHiDamage());
                break;
            //力順
            case SORT_TYPE_STRENGTH:
                charas.Sort((a, b) => (int)b.getStrength() - (int)a.getStrength());
                break;
            //レア順
            case SORT_TYPE_RARE:
                charas.Sort((a, b) => b.rare - a.rare);
                break;
            //HP順
            case SORT_TYPE_HP:
                charas.Sort((a, b) => (int)b.hp - (int)a.hp);
                break;
            //最大HP順
            case SORT_TYPE_MAXHP:
                charas.Sort((a, b) => (int)b.maxHp - (int)a.maxHp);
                break;
            //力順
            case SORT_TYPE_STR:
                charas.Sort((a, b) => (int)b.str - (int)a.str);
                break;
            //守順
            case SORT_TYPE_DEF:
                charas.Sort((a, b) => (int)b.def - (int)a.def);
                break;
            //速さ順
            case SORT_TYPE_SPD:
                charas.Sort((a, b) => (int)b.spd - (int)a.spd);
                break;
            //魔力順
            case SORT_TYPE_MGC:
                charas.Sort((a, b) => (int)b.mgc - (int)a.mgc);
                break;
            //魔防順
            case SORT_TYPE_MDF:
                charas.Sort((a, b) => (int)b.mdf - (int)a.mdf);
                break;
        }

        // Characters already in boukenMember, matched by className, get no row, so the party
        // cannot hold the same character twice.
        foreach (CharaBase chara in charas)
        {
            //パーティメンバーにいるかの判定
            bool isMember = CommonStatus.charaBox.boukenMember.Exists(x => x.className.Equals(chara.className));
            //パーティメンバーにいるならスルー
            if (isMember)
            {
                continue;
            }

            //一覧を作る場所を指定
            GameObject boxObj = gameObject;
            GameObject prefab = Resources.Load("BoukenSelectChara/CharaRecord") as GameObject;
            GameObject go = Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
            // Passing false keeps the prefab's local layout, so the row fits the layout of the
            // list object.
            go.transform.SetParent(boxObj.transform, false);
            //テキスト
            string charaText = string.Empty;
            // A bonus of 0 shows no "(+n)"; any other value is shown, so a negative bonus would
            // read as "(+-2)".
            if (chara.hosei == 0)
            {
                charaText = chara.name + " Lv." + chara.lv + "\nHP " + chara.hp + " / " + chara.maxHp;
            }
            else
            {
                charaText = chara.name + " Lv." + chara.lv + " (+" + chara.hosei + ")" + "\nHP " + chara.hp + " / " + chara.maxHp;
            }

            //星
            string starText = string.Empty;
            // One star per point of rarity; for example, rare 3 gives "★★★".
            for (int i = 0; i < chara.rare; i++)
            {
                starText += "★";
            }
            //星
            charaText += "\n" + starText;
            //コスト
            charaText += "\nコスト " + chara.cost;
            go.transform.Find("CharaText").GetComponent<Text>().text = charaText;
            //画像を作る
            GameObject aaObj1 = CommonFunc.createPrefab(go.transform.Find("CharaImage").gameObject, chara.getImagePath());
            // The image is scaled to 0.35, the same as in the party slot view.
            aaObj1.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);

            //ボタンのセットアップ
            go.transform.Find("Buttons").Find("SelectButton").GetComponent<BoukenSelectCharaOKButtonScript>().chara = chara;
            // Both buttons get the same character, one to add it to the party and one to open its
            // details.
            go.transform.Find("Buttons").Find("SyousaiButton").GetComponent<BoukenSelectCharaSyousaiButtonScript>().chara = chara;
        }
    }

    /**
     * 並び替える
     */
    public void sortLv()
    {
        // Each sort method plays the same sound, sets its key and rebuilds at once.
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_LV;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortCost()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_COST;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortHiDamage()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_HIDAMAGE;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortStrength()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_STRENGTH;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortRare()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_RARE;
        updateList();
    }
    /**
    * 並び替える
    */
    public void sortMaxHp()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_MAXHP;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortHp()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_HP;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortStr()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_STR;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortDef()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_DEF;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortSpd()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_SPD;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortMgc()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_MGC;
        updateList();
    }
    /**
     * 並び替える
     */
    public void sortMdf()
    {
        AudioScript.startSE_Submit1();
        sortType = SORT_TYPE_MDF;
        updateList();
    }

    /**
     * キャンセルボタンを押した時の制御
     */
    public void pushCancelButton()
    {
        // Returns to the expedition screen without saving anything, so the slot keeps its old
        // member.
        AudioScript.startSE_Error1();
        SceneChanger.goScene("Bouken");
    }

    // Update is called once per frame
    void Update()
    {

    }

}
