/*
 * Builds the zukan screen: loads the found and collected character lists through
 * ZukanFunc.getList, shows both counts, then creates 100 ZukanCharaRecord rows under this object
 * for numbers 1 to 100 in order. Each row takes the first collected character with its number,
 * shown with its name and detail button. Failing that, it takes the first found character, with a
 * grey name and the button hidden. Failing both, it shows a grey "？？？". Only rows matched to a
 * character get that character passed to their ZukanCharaRecordScript.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class ZukanListScript : MonoBehaviour
{

    //////////////////////////////////////////////
    //
    // メンバ
    //
    //////////////////////////////////////////////

    // リスト
    public List<CharaBase> zukanFoundCharaList;
    public List<CharaBase> zukanCollectedCharaList;

    // Use this for initialization
    void Start () {

        // リスト取得
        this.zukanFoundCharaList = ZukanFunc.getList ("FoundCharas");
        // Both lists come from separate keys, and a character may be in both; the row loop gives
        // the collected list priority.
        this.zukanCollectedCharaList = ZukanFunc.getList ("CollectedCharas");

        // 発見と討伐
        int allCount = zukanFoundCharaList.Count;
        // The counts are plain list sizes, so duplicates or numbers outside 1 to 100 are counted
        // even though no row shows them.
        int reachCount = zukanCollectedCharaList.Count;
        GameObject.Find ("ToubatsuText").GetComponent<Text> ().text = "発見：" + allCount + "\n討伐：" + reachCount;

        // 100レコード起動。図鑑No順に並べる
        for (int ii = 1; ii <= 100; ii++) {

            // キャラレコード
            GameObject obj = CommonFunc.createPrefab(this.gameObject, "Zukan/ZukanCharaRecord");
        
            // 討伐済みキャラ検索
            CharaBase collectedChara = zukanCollectedCharaList.Find(x => x.zukanNo == ii);

            // No.テキスト
            obj.transform.Find("NoText").GetComponent<Text>().text = "No. " + ii;

            // 名前表示
            if (collectedChara != null) {
            
                // Assigning chara is what lets the record's detail button build its popups.
                obj.GetComponent<ZukanCharaRecordScript>().chara = collectedChara;
                obj.transform.Find("CharaNameText").GetComponent<Text>().text = collectedChara.name;
                obj.transform.Find("SyousaiButton").gameObject.SetActive(true);

            } else {

                // The found list is searched only when no collected entry matches, so a collected
                // character is never shown greyed out.
                CharaBase foundChara = zukanFoundCharaList.Find(x => x.zukanNo == ii);

                if (foundChara != null) {

                    obj.GetComponent<ZukanCharaRecordScript>().chara = foundChara;
                    obj.transform.Find("CharaNameText").GetComponent<Text>().text = foundChara.name;
                    // Grey (0.5, 0.5, 0.5) marks a row that is found but not collected.
                    obj.transform.Find("CharaNameText").GetComponent<Text>().color = new Color(0.5f, 0.5f, 0.5f);
                    obj.transform.Find("SyousaiButton").gameObject.SetActive(false);

                } else {

                    //　未発見
                    obj.transform.Find("CharaNameText").GetComponent<Text>().text = "？？？";
                    obj.transform.Find("CharaNameText").GetComponent<Text>().color = new Color(0.5f, 0.5f, 0.5f);
                    // The detail button stays hidden because this row has no chara assigned, and
                    // pressing it would dereference null.
                    obj.transform.Find("SyousaiButton").gameObject.SetActive(false);

                }

            }


       }
    }

    // Update is called once per frame
    void Update () {
	
	}
}
