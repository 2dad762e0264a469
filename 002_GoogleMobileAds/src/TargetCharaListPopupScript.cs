/*
 * Shows a popup listing every character in CommonStatus.charaBox, one record per character, for
 * using an item on it or equipping it. updateList destroys the old records, sorts the shared list
 * in place by the static sortType, then creates a record for each character. Each record gets its
 * character and the item, and shows either the use button or the equip button depending on mode.
 * Records find this popup by name and call updateList or closeButtonPush on it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TargetCharaListPopupScript : MonoBehaviour {
    /// <summary>
    /// This must be set before Start runs, because Start builds the records and MODE_SOUBI reads
    /// item.mochimonoType.
    /// </summary>
    public ItemBase item;

    /// <summary>
    /// Any value other than the two constants creates records with both buttons left as the prefab
    /// has them.
    /// </summary>
    public int mode = MODE_ITEM_USE;
    public const int MODE_ITEM_USE = 0;
    public const int MODE_SOUBI    = 1;

    // Use this for initialization
    void Start () {
        updateList();
    }

    public GameObject listObject;

    /// <summary>
    /// This is static, so the last chosen order carries over to every later popup. Values 5 to 9,
    /// and any other value without a case, leave the list in its current order.
    /// </summary>
    public static int sortType = SORT_TYPE_LV;
    public const int SORT_TYPE_LV       = 0;
    public const int SORT_TYPE_COST     = 1;
    public const int SORT_TYPE_HIDAMAGE = 2;
    public const int SORT_TYPE_STRENGTH = 3;
    public const int SORT_TYPE_RARE = 4;

    public const int SORT_TYPE_MAXHP = 10;
    public const int SORT_TYPE_HP    = 11;
    public const int SORT_TYPE_STR   = 12;
    public const int SORT_TYPE_DEF   = 13;
    public const int SORT_TYPE_SPD   = 14;
    public const int SORT_TYPE_MGC   = 15;
    public const int SORT_TYPE_MDF   = 16;

    public void updateList() {
        // Destroy takes effect at the end of the frame, so the old records are still there while
        // the new ones are added.
        TargetCharaRecordScript[] recordList = GetComponentsInChildren<TargetCharaRecordScript>();
        foreach(TargetCharaRecordScript record in recordList) {
            Destroy(record.gameObject);
        }

        // Sort works on the shared charaBox list itself, so the new order stays for any other code
        // that reads it.
        List<CharaBase> charaList = CommonStatus.charaBox.charas;
        // sort
        switch (sortType) {
            case SORT_TYPE_LV:
                charaList.Sort((a, b) => {
                    // Each comparer orders highest first, and ties fall back to className in
                    // ascending order. For example, if a has lv 5 and b has lv 3, r is 3 - 5 = -2,
                    // so a comes first. Entries equal in both can come out in any order.
                    int r = (int)b.lv - (int)a.lv;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_COST:
                charaList.Sort((a, b) => {
                    // cost and rare are subtracted without a cast, unlike the other fields.
                    int r = b.cost - a.cost;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_HIDAMAGE:
                charaList.Sort((a, b) => {
                    int r = (int)b.getHiDamage() - (int)a.getHiDamage();
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_STRENGTH:
                charaList.Sort((a, b) => {
                    int r = (int)b.getStrength() - (int)a.getStrength();
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_RARE:
                charaList.Sort((a, b) => {
                    int r = b.rare - a.rare;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_HP:
                charaList.Sort((a, b) => {
                    int r = (int)b.hp - (int)a.hp;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_MAXHP:
                charaList.Sort((a, b) => {
                    int r = (int)b.maxHp - (int)a.maxHp;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_STR:
                charaList.Sort((a, b) => {
                    int r = (int)b.str - (int)a.str;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_DEF:
                charaList.Sort((a, b) => {
                    int r = (int)b.def - (int)a.def;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_SPD:
                charaList.Sort((a, b) => {
                    int r = (int)b.spd - (int)a.spd;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_MGC:
                charaList.Sort((a, b) => {
                    int r = (int)b.mgc - (int)a.mgc;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
            case SORT_TYPE_MDF:
                charaList.Sort((a, b) => {
                    int r = (int)b.mdf - (int)a.mdf;
                    return r != 0 ? r : string.Compare(a.className, b.className);
                });
                break;
        }
        foreach (CharaBase chara in charaList) {
            // Each record is created under listObject from the CommonPopup/TargetCharaRecord
            // prefab.
            GameObject record = CommonFunc.createPrefab(listObject, "CommonPopup/TargetCharaRecord");
            // These are set right after creation; the record's Start, which reads them, runs
            // later.
            record.GetComponent<TargetCharaRecordScript>().chara = chara;
            record.GetComponent<TargetCharaRecordScript>().item = item;
            switch (mode) {
            case MODE_ITEM_USE:
                record.transform.Find("TargetCharaUseButton").gameObject.SetActive(true);
                record.transform.Find("TargetCharaSoubiButton").gameObject.SetActive(false);
                break;
            case MODE_SOUBI:
                record.transform.Find("TargetCharaUseButton").gameObject.SetActive(false);
                record.transform.Find("TargetCharaSoubiButton").gameObject.SetActive(true);
                // beforeItem is the first item the character holds with the same mochimonoType as
                // the one being equipped, or null if there is none.
                ItemBase beforeItem = chara.items.Find(x => x.mochimonoType == item.mochimonoType);
                record.GetComponent<TargetCharaRecordScript>().beforeItem = beforeItem;
                if (beforeItem != null) {
                    // When the character already holds an item of that type, the equip button's
                    // label becomes "付替".
                    record.transform.Find("TargetCharaSoubiButton").GetComponentInChildren<Text>().text = "付替";
                }
                break;
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
	    
	}

    public void closeButtonPush() {
        // Destroying the popup also destroys every record under it.
        Destroy(gameObject);
    }
}
