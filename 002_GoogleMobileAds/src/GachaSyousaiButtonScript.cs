/*
 * Opens a popup listing every entry of the current gacha pool as "★rarity name". It reads the pool
 * from the GachaScript on the object named "GachaButton", adds one record prefab per entry, and
 * hands the title and body strings to the popup's GachaSyousaiScript. The popup writes those
 * strings into its text fields in its own Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaSyousaiButtonScript : MonoBehaviour
{
    // Public -------------------------
    public int type;
    public const int TYPE_CHARA = 0;
    public const int TYPE_ITEM = 1;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void push()
    {
        // 効果音
        AudioScript.startSE_Submit1();

        GachaScript gacha = GameObject.Find("GachaButton").GetComponent<GachaScript>();

        // ガチャ詳細生成。生成場所は途中までは同じ。
        GameObject gachaSyousai = CommonFunc.createPrefab(GameObject.Find("Boad"), "Gacha/GachaSyousai");
        // Found after the popup prefab is created, so the record container can come from that
        // prefab.
        GameObject gachaSyousaiList = GameObject.Find("GachaSyousaiList");

        // ガチャ詳細文生成
        string title = "ガチャ詳細";
        // Stays empty; the listing is built from the record objects, not from this body string.
        string naiyou = string.Empty;

        switch (type)
        {
            case TYPE_CHARA:
                foreach (CharaBase gachaChara in gacha.gachaCharas)
                {
                    GameObject gachaRecord = CommonFunc.createPrefab(gachaSyousaiList, "Gacha/GachaSyousaiRecord");
                    gachaRecord.GetComponent<Text>().text = "★" + gachaChara.rare + "　" + gachaChara.name;
                }
                break;

            case TYPE_ITEM:
                foreach (ItemBase gachaItem in gacha.gachaItems)
                {
                    GameObject gachaRecord = CommonFunc.createPrefab(gachaSyousaiList, "Gacha/GachaSyousaiRecord");
                    gachaRecord.GetComponent<Text>().text = "★" + gachaItem.rare + "　" + gachaItem.name;
                }
                break;

            default:
                break;
        }
        // 表示文章設置
        gachaSyousai.GetComponent<GachaSyousaiScript>().titleStr = title;
        gachaSyousai.GetComponent<GachaSyousaiScript>().naiyouStr = naiyou;
    }
}
