/*
 * Fills this object with one row for each character in CommonStatus.charaBox.charas, in the chosen
 * sort order. Each sort button stores its key in the static sortType and calls updateList.
 * updateList destroys the old rows and sorts the shared list. It then instantiates a
 * Temochi/CharaRecord row for each character with name, level, HP and star text, a scaled image,
 * and the character handed to its YousuButton. Start builds the list only when charaBox has been
 * loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class TemochiCharaListScript : MonoBehaviour
{

	/// <summary>
	/// This field is static, so the chosen order outlives this object and is reused the next time
	/// the list is built. Its default of 0 is SORT_TYPE_LV.
	/// </summary>
	private static int sortType;			//表示順序
	private const int SORT_TYPE_LV = 0;
	private const int SORT_TYPE_COST = 1;
	private const int SORT_TYPE_HIDAMAGE = 2;
	private const int SORT_TYPE_STRENGTH = 3;
	private const int SORT_TYPE_RARE = 4;
	/// <summary>
	/// Values 10 to 16 form a second group for the raw stat buttons. Only equality with sortType
	/// matters, not the numbers themselves.
	/// </summary>
	private const int SORT_TYPE_MAXHP = 10;
	private const int SORT_TYPE_HP = 11;
	private const int SORT_TYPE_STR = 12;
	private const int SORT_TYPE_DEF = 13;
	private const int SORT_TYPE_SPD = 14;
	private const int SORT_TYPE_MGC = 15;
	private const int SORT_TYPE_MDF = 16;

    void Start()
    {
        // Without charaBox there is nothing to list, so only the log message is written and no
        // rows are made.
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }
        updateList();
    }

    public void updateList()
    {
        //既に造られた子のゲームオブジェクトを削除
        List<GameObject> children = CommonFunc.GetChildren(gameObject);
        foreach (GameObject obj in children)
        {
            Destroy(obj.gameObject);
        }

        //キャラデータを取得
        List<CharaBase> charas = CommonStatus.charaBox.charas;

		//並び替え
		switch (sortType) {
		case SORT_TYPE_LV: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.lv - (int)a.lv;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_COST: 
			charas.Sort((a, b) =>
				{
					int result = b.cost - a.cost;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_HIDAMAGE: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.getHiDamage() - (int)a.getHiDamage();
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_STRENGTH: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.getStrength() - (int)a.getStrength();
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_RARE: 
			charas.Sort((a, b) =>
				{
					int result = b.rare - a.rare;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_HP: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.hp - (int)a.hp;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_MAXHP: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.maxHp - (int)a.maxHp;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_STR: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.str - (int)a.str;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_DEF: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.def - (int)a.def;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_SPD: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.spd - (int)a.spd;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_MGC: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.mgc - (int)a.mgc;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		case SORT_TYPE_MDF: 
			charas.Sort((a, b) =>
				{
					int result = (int)b.mdf - (int)a.mdf;
					return result != 0 ? result : string.Compare(a.className, b.className);
				});
			break;
		}

        float px = 0f;
        float py = 0f;
        foreach (CharaBase chara in charas)
        {
            GameObject target = gameObject;
            GameObject original = (GameObject)Resources.Load("Temochi/CharaRecord");
            // px and py stay 0 for every row. Passing false to SetParent keeps those values as
            // local values under this object rather than keeping the world placement.
            GameObject newObj = Instantiate(original, new Vector2(px, py), Quaternion.identity) as GameObject;
            newObj.transform.SetParent(target.transform, false);

            //名前・レベル・HPを表示したテキスト
            string textField = string.Empty;
            // Example: lv 5, hosei 2, hp 30 and maxHp 40 give "name Lv.5 (+2)" and then "HP 30 /
            // 40" on the next line. A zero hosei leaves out the bonus.
            if (chara.hosei == 0L)
            {
                textField = chara.name + " Lv." + chara.lv + "\nHP " + chara.hp + " / " + chara.maxHp;
            }
            else
            {
                textField = chara.name + " Lv." + chara.lv + " (+" + chara.hosei + ")\nHP " + chara.hp + " / " + chara.maxHp;
            }
            string star = string.Empty;
            // Adds one star per rarity point, e.g. rare 3 gives three stars. A rarity of 0 or less
            // leaves an empty last line.
            for (int i = 0; i < chara.rare; i++)
            {
                star += "★";
            }
            textField += "\n" + star;

            newObj.transform.Find("CharaText").GetComponent<Text>().text = textField;

            //キャラのイメージファイルをロード
            GameObject loadImg = CommonFunc.createPrefab(newObj.transform.Find("CharaImage").gameObject, chara.getImagePath());
            // The image prefab is shrunk to 35 percent of its size.
            loadImg.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);

            //キャラ情報を設定
            newObj.transform.Find("YousuButton").GetComponent<TemochiYousuButtonScript>().chara = chara;

        }

    }

    //過去の呼び出しの都合上、ソートのためのメソッドは分ける必要あり（ボタンごとに独立したメソッドを呼ぶ仕様）
	public void sortLv(){
		AudioScript.startSE_Submit1 ();
		sortType = SORT_TYPE_LV;
		updateList();
	}
	
	public void sortCost(){
		AudioScript.startSE_Submit1 ();
		sortType = SORT_TYPE_COST;
		updateList();
	}
	
	public void sortHiDamage(){
		AudioScript.startSE_Submit1 ();
		sortType = SORT_TYPE_HIDAMAGE;
		updateList();
	}
	
	public void sortStrength(){
		AudioScript.startSE_Submit1 ();
		sortType = SORT_TYPE_STRENGTH;
		updateList();
	}
	
	public void sortRare(){
		AudioScript.startSE_Submit1 ();
		sortType = SORT_TYPE_RARE;
		updateList();
	}
	
	/// <summary>
	/// The stat buttons below work the same way, each storing one of the keys from 10 to 16.
	/// </summary>
	public void sortMaxHp(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_MAXHP;
		updateList();
	}
	
	public void sortHp(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_HP;
		updateList();
	}
	
	public void sortStr(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_STR;
		updateList();
	}
	
	public void sortDef(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_DEF;
		updateList();
	}
	
	public void sortSpd(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_SPD;
		updateList();
	}
	
	public void sortMgc(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_MGC;
		updateList();
	}
	
	public void sortMdf(){
		AudioScript.startSE_Submit1();
		sortType = SORT_TYPE_MDF;
		updateList();
	}

    // Update is called once per frame
    void Update()
    {

    }


}
