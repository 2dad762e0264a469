/*
 * Lists the owned characters not yet on the team as selectable records, sorted by the chosen key.
 * updateList destroys the current rows and sorts CommonStatus.charaBox.charas in place, in
 * descending order of the key. It then builds a row for each eligible character and hands that
 * character to the row's select and detail buttons. Each sort method stores its key in the static
 * sortType and rebuilds the list, so the chosen order survives scene reloads.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TaisenSelectCharaListScript : MonoBehaviour
{
    /// <summary>
    /// Static, so it keeps its value for later instances; it starts at 0, which is SORT_TYPE_LV.
    /// </summary>
    static int sortType;
    /// <summary>
    /// These values are only compared in updateList's switch; a value with no case leaves the list
    /// in its current order.
    /// </summary>
    const int SORT_TYPE_LV = 0;
    const int SORT_TYPE_COST = 1;
    const int SORT_TYPE_HIDAMAGE = 2;
    const int SORT_TYPE_STRENGTH = 3;
    const int SORT_TYPE_RARE = 4;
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
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        updateList();
    }

    public void updateList()
    {
        // Clearing every child first keeps repeated calls from adding duplicate rows.
        List<GameObject> childred = CommonFunc.GetChildren(gameObject);
        foreach (GameObject child in childred)
        {
            Destroy(child.gameObject);
        }

        // This is the shared list itself, not a copy, so the new order remains in CommonStatus for
        // any other code that reads it.
        List<CharaBase> charas = CommonStatus.charaBox.charas;

        switch (sortType)
        {
            case SORT_TYPE_LV:
                charas.Sort(
            (a, b) => {
                // Subtracting a from b sorts in descending order: levels 8 and 5 give 3, which
                // puts level 8 first. List.Sort is not stable, so characters with equal keys may
                // swap places between calls.
                return (int)b.lv - (int)a.lv;
            }
         );
                break;
            case SORT_TYPE_COST:
                charas.Sort(
(a, b) => {
    return b.cost - a.cost;
}
);
                break;
            case SORT_TYPE_HIDAMAGE:
                charas.Sort(
(a, b) => {
    // Each value is cast to int before subtracting, and the cast truncates, so values that differ
    // only after the decimal point compare as equal.
    return (int)b.getHiDamage() - (int)a.getHiDamage();
}
);
                break;
            case SORT_TYPE_STRENGTH:
                charas.Sort(
(a, b) => {
    return (int)b.getStrength() - (int)a.getStrength();
}
);
                break;
            case SORT_TYPE_RARE:
                charas.Sort(
(a, b) => {
    return b.rare - a.rare;
}
);
                break;
            case SORT_TYPE_HP:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.hp - (int)a.hp;
    }
     );
                break;
            case SORT_TYPE_MAXHP:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.maxHp - (int)a.maxHp;
    }
     );
                break;
            case SORT_TYPE_STR:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.str - (int)a.str;
    }
     );
                break;
            case SORT_TYPE_DEF:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.def - (int)a.def;
    }
     );
                break;
            case SORT_TYPE_SPD:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.spd - (int)a.spd;
    }
     );
                break;
            case SORT_TYPE_MGC:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.mgc - (int)a.mgc;
    }
     );
                break;
            case SORT_TYPE_MDF:
                charas.Sort(
    (a, b) =>
    {
        return (int)b.mdf - (int)a.mdf;
    }
     );
                break;
        }


        foreach (var chara in charas)
        {
            if (CommonStatus.charaBox.taisenMember.Exists(x => x.className.Equals(chara.className)))
            {
                //出場済みのキャラは表示しない
                continue;
            }

            GameObject listObj = gameObject;
            GameObject prefab = (GameObject)Resources.Load("TaisenSelectChara/CharaRecord");
            GameObject record = (GameObject)GameObject.Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
            //false設定するのはlocalPositionをreset(0,0,0)にするため
            record.transform.SetParent(listObj.transform, false);

            string charaText = string.Empty;
            // The bonus is shown only when nonzero: a hosei of 2 gives "Lv.10 (+2)" for a level-10
            // character.
            if (chara.hosei == 0)
            {
                charaText = chara.name + " Lv." + chara.lv + "\nHP " + chara.hp + " / " + chara.maxHp;
            }
            else
            {
                charaText = chara.name + " Lv." + chara.lv + " (+" + chara.hosei + ")" + "\nHP " + chara.hp + " / " + chara.maxHp;
            }
            string rareStr = string.Empty;
            // One star per point of rare, so a rare of 3 gives ★★★; zero or less gives no stars.
            for (int i = 0; i < chara.rare; i++)
            {
                rareStr += "★";
            }
            charaText += "\n" + rareStr;
            charaText += "\nコスト " + chara.cost;

            record.transform.Find("CharaText").GetComponent<Text>().text = charaText;
            GameObject charaObj = CommonFunc.createPrefab(record.transform.Find("CharaImage").gameObject, chara.getImagePath());
            charaObj.transform.localScale = new Vector3(0.35f, 0.35f, 0.35f);

            // The select and detail buttons get the same character reference, which they act on
            // when pressed.
            record.transform.Find("Buttons").Find("SelectButton").GetComponent<TaisenSelectCharaOKButtonScript>().chara = chara;
            record.transform.Find("Buttons").Find("SyousaiButton").GetComponent<TaisenSelectCharaSyousaiButtonScript>().chara = chara;
        }
    }

    /// <summary>
    /// Like every sort method below, this plays a sound, stores the key and rebuilds the list right
    /// away.
    /// </summary>
    public void sortLv()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_LV;
        updateList();
    }

    public void sortCost()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_COST;
        updateList();
    }

    public void sortHiDamage()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_HIDAMAGE;
        updateList();
    }

    public void sortStrength()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_STRENGTH;
        updateList();
    }


    public void sortRare()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_RARE;
        updateList();
    }

    public void sortMaxHp()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_MAXHP;
        updateList();
    }

    public void sortHp()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_HP;
        updateList();
    }

    public void sortStr()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_STR;
        updateList();
    }

    public void sortDef()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_DEF;
        updateList();
    }

    public void sortSpd()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_SPD;
        updateList();
    }

    public void sortMgc()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_MGC;
        updateList();
    }

    public void sortMdf()
    {
        AudioScript.startSE_Submit1();

        sortType = SORT_TYPE_MDF;
        updateList();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
