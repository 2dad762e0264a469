/*
 * Runs a paid random draw ("gacha") of characters or items and hands the result to a result scene.
 * A draw starts from the confirm popup opened by pushGachaButton, whose callback gachaExec calls
 * ishiCheckAndUpdate. That method resets the static dbSuccess/gachaPass pair, sets it directly in
 * debug mode, and passes the stone cost to the item box. Update polls the pair every frame and,
 * once both match, clears them and draws. The draw first rolls a rarity (rareLot /
 * rareLotForItem), then picks uniformly among pool entries of that rarity (charaLot / ItemLot).
 * The pool is filled once in Start by initGachaBox according to gachaType.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class GachaScript : MonoBehaviour
{
    /// <summary>
    /// Static, so this and gachaPass are shared by every GachaScript instance and survive scene
    /// changes; whichever instance's Update first sees both set consumes the draw.
    /// </summary>
    public static bool dbSuccess;
    public static string gachaPass;
    public int type;
    public const int TYPE_CHARA = 0;
    public const int TYPE_ITEM = 1;

    // インスペクタから指定してた時のパラメータ。
    public int gachaType;
    public const int GACHA_TYPE_TENKOUSEI = 0;
    public const int GACHA_TYPE_ITEM = 1;

    /// <summary>
    /// Only the list matching gachaType is refilled by initGachaBox; the detail popup in
    /// GachaSyousaiButtonScript reads these lists directly.
    /// </summary>
    public List<CharaBase> gachaCharas = new List<CharaBase>();
    public List<ItemBase> gachaItems = new List<ItemBase>();

    // Use this for initialization
    void Start()
    {
        initGachaBox();
    }

    // Update is called once per frame
    void Update()
    {
        // ガチャ実行
        if (dbSuccess && "1Zjinelxpp4".Equals(gachaPass))
        {
            AudioScript.startSE_Submit1();

            // Both flags are cleared before drawing so the next frame's Update does not draw
            // again; a draw happens once per grant of the flags.
            dbSuccess = false;
            gachaPass = string.Empty;

            switch (gachaType)
            {
                case GACHA_TYPE_TENKOUSEI:
                    CharaBase lotChara = rareLot();
                    addToCharaBox(lotChara); // 所持天狗からついになった場合でも、所持数を増やす意味では問題ない。
                    // A fresh one-element list replaces whatever the result scene showed before,
                    // so only this draw is displayed there.
                    GachaLotScript.lotCharas = new List<CharaBase>();
                    GachaLotScript.lotCharas.Add(lotChara);
                    SceneChanger.goScene("GachaLot");
                    break;
                case GACHA_TYPE_ITEM:
                    ItemBase lotItem = rareLotForItem();
                    addToItemBox(lotItem);
                    GachaLotForItemScript.lotItems = new List<ItemBase>();
                    GachaLotForItemScript.lotItems.Add(lotItem);
                    SceneChanger.goScene("GachaLotForItem");
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Replaces the pool for the current gachaType with one instance of each listed class, then
    /// orders it by rarity; call it again after changing gachaType, or Update will draw from a
    /// stale or empty pool.
    /// </summary>
    public void initGachaBox()
    {
        switch (gachaType)
        {
            case GACHA_TYPE_TENKOUSEI:
                gachaCharas = new List<CharaBase>();
                gachaCharas.Add(new Chara00001(1L, 0L));
                gachaCharas.Add(new Chara00002(1L, 0L));
                gachaCharas.Add(new Chara00003(1L, 0L));
                gachaCharas.Add(new Chara00004(1L, 0L));
                gachaCharas.Add(new Chara00005(1L, 0L));
                gachaCharas.Add(new Chara00006(1L, 0L));
                gachaCharas.Add(new Chara00007(1L, 0L));
                gachaCharas.Add(new Chara00008(1L, 0L));
                gachaCharas.Add(new Chara00009(1L, 0L));
                gachaCharas.Add(new Chara00010(1L, 0L));
                gachaCharas.Add(new Chara00011(1L, 0L));
                gachaCharas.Add(new Chara00012(1L, 0L));
                gachaCharas.Add(new Chara00013(1L, 0L));
                gachaCharas.Add(new Chara00014(1L, 0L));
                gachaCharas.Add(new Chara00015(1L, 0L));
                gachaCharas.Add(new Chara00016(1L, 0L));
                gachaCharas.Add(new Chara00017(1L, 0L));
                gachaCharas.Add(new Chara00018(1L, 0L));
                gachaCharas.Add(new Chara00019(1L, 0L));
                gachaCharas.Add(new Chara00020(1L, 0L));
                gachaCharas.Add(new Chara00021(1L, 0L));
                gachaCharas.Add(new Chara00022(1L, 0L));
                gachaCharas.Add(new Chara00023(1L, 0L));
                gachaCharas.Add(new Chara00024(1L, 0L));
                gachaCharas.Add(new Chara00025(1L, 0L));
                gachaCharas.Add(new Chara00026(1L, 0L));
                gachaCharas.Add(new Chara00027(1L, 0L));
                gachaCharas.Add(new Chara00028(1L, 0L));
                gachaCharas.Add(new Chara00029(1L, 0L));
                gachaCharas.Add(new Chara00030(1L, 0L));
                gachaCharas.Add(new Chara00031(1L, 0L));
                gachaCharas.Add(new Chara00032(1L, 0L));
                gachaCharas.Add(new Chara00033(1L, 0L));
                gachaCharas.Add(new Chara00034(1L, 0L));
                gachaCharas.Add(new Chara00035(1L, 0L));
                gachaCharas.Add(new Chara00036(1L, 0L));
                gachaCharas.Add(new Chara00037(1L, 0L));
                gachaCharas.Add(new Chara00038(1L, 0L));
                gachaCharas.Add(new Chara00039(1L, 0L));
                gachaCharas.Add(new Chara00040(1L, 0L));
                gachaCharas.Add(new Chara00041(1L, 0L));
                gachaCharas.Add(new Chara00042(1L, 0L));
                gachaCharas.Add(new Chara00043(1L, 0L));
                gachaCharas.Add(new Chara00044(1L, 0L));
                gachaCharas.Add(new Chara00045(1L, 0L));
                gachaCharas.Add(new Chara00046(1L, 0L));
                gachaCharas.Add(new Chara00047(1L, 0L));
                gachaCharas.Add(new Chara00048(1L, 0L));
                gachaCharas.Add(new Chara00049(1L, 0L));
                gachaCharas.Add(new Chara00050(1L, 0L));
                gachaCharas.Add(new Chara00051(1L, 0L));
                gachaCharas.Add(new Chara00052(1L, 0L));
                gachaCharas.Add(new Chara00053(1L, 0L));
                gachaCharas.Add(new Chara00054(1L, 0L));
                gachaCharas.Add(new Chara00055(1L, 0L));
                gachaCharas.Add(new Chara00056(1L, 0L));
                gachaCharas.Add(new Chara00057(1L, 0L));
                gachaCharas.Add(new Chara00058(1L, 0L));
                gachaCharas.Add(new Chara00059(1L, 0L));
                gachaCharas.Add(new Chara00060(1L, 0L));
                gachaCharas.Add(new Chara00061(1L, 0L));
                gachaCharas.Add(new Chara00062(1L, 0L));
                gachaCharas.Add(new Chara00063(1L, 0L));
                gachaCharas.Add(new Chara00067(1L, 0L));
                gachaCharas.Add(new Chara00069(1L, 0L));
                gachaCharas.Add(new Chara00070(1L, 0L));
                gachaCharas.Add(new Chara00071(1L, 0L));
                gachaCharas.Add(new Chara00074(1L, 0L));
                gachaCharas.Add(new Chara00075(1L, 0L));
                gachaCharas.Add(new Chara00076(1L, 0L));
                gachaCharas.Add(new Chara00077(1L, 0L));
                gachaCharas.Add(new Chara00078(1L, 0L));
                gachaCharas.Add(new Chara00079(1L, 0L));
                gachaCharas.Add(new Chara00080(1L, 0L));
                gachaCharas.Add(new Chara00081(1L, 0L));
                gachaCharas.Add(new Chara00082(1L, 0L));
                gachaCharas.Add(new Chara00083(1L, 0L));
                gachaCharas.Add(new Chara00084(1L, 0L));
                gachaCharas.Add(new Chara00085(1L, 0L));
                gachaCharas.Add(new Chara00086(1L, 0L));
                gachaCharas.Add(new Chara00087(1L, 0L));
                gachaCharas.Add(new Chara00088(1L, 0L));
                gachaCharas.Add(new Chara00089(1L, 0L));
                gachaCharas.Add(new Chara00090(1L, 0L));
                gachaCharas.Add(new Chara00091(1L, 0L));
                gachaCharas.Add(new Chara00092(1L, 0L));
                gachaCharas.Add(new Chara00093(1L, 0L));
                gachaCharas.Add(new Chara00094(1L, 0L));
                gachaCharas.Add(new Chara00095(1L, 0L));
                gachaCharas.Add(new Chara00096(1L, 0L));
                gachaCharas.Add(new Chara00097(1L, 0L));
                gachaCharas.Add(new Chara00098(1L, 0L));
                gachaCharas.Add(new Chara00099(1L, 0L));
                gachaCharas.Add(new Chara00100(1L, 0L));
                gachaCharas.Add(new Chara00101(1L, 0L));
                gachaCharas.Add(new Chara00102(1L, 0L));
                gachaCharas.Add(new Chara00103(1L, 0L));
                gachaCharas.Add(new Chara00104(1L, 0L));
                gachaCharas.Add(new Chara00105(1L, 0L));
    
                // The comparison b.rare - a.rare sorts descending, so the highest rarity comes
                // first, for example rarities 1, 7, 3 become 7, 3, 1; List.Sort is unstable, so
                // the order within one rarity is not fixed, and that order shows up in the detail
                // listing.
                gachaCharas.Sort((a, b) => b.rare - a.rare);
                break;
            case GACHA_TYPE_ITEM:
                gachaItems = new List<ItemBase>();
                gachaItems.Add(new Item01001(1L));
                gachaItems.Add(new Item01002(1L));
                gachaItems.Add(new Item01003(1L));
                gachaItems.Add(new Item01004(1L));
                gachaItems.Add(new Item01005(1L));
                gachaItems.Add(new Item01006(1L));
                gachaItems.Add(new Item01007(1L));
                gachaItems.Add(new Item01008(1L));
                gachaItems.Add(new Item01009(1L));
                gachaItems.Add(new Item01010(1L));
                gachaItems.Add(new Item01011(1L));
                gachaItems.Add(new Item01012(1L));
                gachaItems.Add(new Item01013(1L));
                gachaItems.Add(new Item01014(1L));
                gachaItems.Add(new Item01015(1L));
                gachaItems.Add(new Item01016(1L));
                gachaItems.Add(new Item01017(1L));
                gachaItems.Add(new Item01018(1L));

                gachaItems.Sort((a, b) => b.rare - a.rare);
                break;
            default:
                break;
        }
    }

    // ガチャをひく道具チェック
    public void ishiCheckAndUpdate(int ishiNeedNum)
    {
        // フラグを立てる。
        dbSuccess = false;
        // Clearing first means a grant left over from an earlier request cannot trigger this one.
        gachaPass = string.Empty;

        // 制限なしモードの場合
        if (CommonStatus.debugMode)
        {
            // Debug mode grants the draw up front, before the stone load is requested below.
            dbSuccess = true;
            gachaPass = "1Zjinelxpp4";
        }

        // 石の数をロード --> GachaScriptに処理が戻る。
        CommonStatus.itemBox.loadIshiNumForGacha(ishiNeedNum);
    }
    /// <summary>
    /// Only opens the confirmation popup; gachaExec runs as its callback, so no stones are checked
    /// until the player confirms.
    /// </summary>
    public void pushGachaButton()
    {
        YesNoPopupScript.create("ムーンストーンを消費して　ガチャをしますか？",
            new UnityEngine.Events.UnityAction(gachaExec));
    }
    public void gachaExec()
    {
        // Both pools currently cost 5 stones; an unknown gachaType requests nothing, so no draw
        // follows.
        switch (gachaType)
        {
            case GACHA_TYPE_TENKOUSEI:
                ishiCheckAndUpdate(5);
                break;
            case GACHA_TYPE_ITEM:
                ishiCheckAndUpdate(5);
                break;
            default:
                break;
        }
    }

    public void addToCharaBox(CharaBase chara)
    {
        CommonStatus.charaBox.addCharaData(chara);
    }
    public void addToItemBox(ItemBase item)
    {
        CommonStatus.itemBox.addItem(item);
    }

    /// <summary>
    /// Rolls 1 to 9999, because the integer Random.Range excludes its maximum, then maps it onto
    /// cumulative bands: up to 3600 gives rarity 1, up to 6000 rarity 2, up to 7800 rarity 3, up to
    /// 9000 rarity 4, up to 9600 rarity 5, up to 9900 rarity 6, and the rest rarity 7. For example,
    /// a roll of 7000 is above 6000 but not above 7800, so it calls charaLot(3). Rarity 7 covers
    /// only 99 of the 9999 outcomes.
    /// </summary>
    public CharaBase rareLot()
    {
        int lotPoint = UnityEngine.Random.Range(1, 10000);
        int rate5 = 3600;
        int rate4 = rate5 + 2400;
        int rate3 = rate4 + 1800;
        int rate2 = rate3 + 1200;
        int rate1G = rate2 + 600;
        int rate1S = rate1G + 300;
        int rate1B = rate1S + 100;

        if (lotPoint <= rate5)
        {
            return charaLot(1);
        }
        else if (lotPoint <= rate4)
        {
            return charaLot(2);
        }
        else if (lotPoint <= rate3)
        {
            return charaLot(3);
        }
        else if (lotPoint <= rate2)
        {
            return charaLot(4);
        }
        else if (lotPoint <= rate1G)
        {
            return charaLot(5);
        }
        else if (lotPoint <= rate1S)
        {
            return charaLot(6);
        }
        else
        {
            return charaLot(7);
        }
    }

    /// <summary>
    /// Uses the same bands as rareLot, drawing from gachaItems instead; the two must be changed
    /// together if the odds are meant to stay equal.
    /// </summary>
    public ItemBase rareLotForItem()
    {
        int lotPoint = UnityEngine.Random.Range(1, 10000);
        int rate5 = 3600;
        int rate4 = rate5 + 2400;
        int rate3 = rate4 + 1800;
        int rate2 = rate3 + 1200;
        int rate1G = rate2 + 600;
        int rate1S = rate1G + 300;
        int rate1B = rate1S + 100;

        if (lotPoint <= rate5)
        {
            return ItemLot(1);
        }
        else if (lotPoint <= rate4)
        {
            return ItemLot(2);
        }
        else if (lotPoint <= rate3)
        {
            return ItemLot(3);
        }
        else if (lotPoint <= rate2)
        {
            return ItemLot(4);
        }
        else if (lotPoint <= rate1G)
        {
            return ItemLot(5);
        }
        else if (lotPoint <= rate1S)
        {
            return ItemLot(6);
        }
        else
        {
            return ItemLot(7);
        }
    }

    /// <summary>
    /// Filters the pool to the requested rarity, then picks an index in 0 to Count-1 with equal
    /// weight. Every rarity from 1 to 7 needs at least one pool entry, because an empty filtered
    /// list makes the index access throw.
    /// </summary>
    public CharaBase charaLot(int rare)
    {
        print("★" + rare);

        // レアだけの天狗を全部ピックアップする。
        List<CharaBase> charaListRare = gachaCharas.FindAll(x => x.rare == rare);

        // そのなかからランダムにひく。
        CharaBase lotChara = charaListRare[UnityEngine.Random.Range(0, charaListRare.Count)];

        print(lotChara.name + "をひいた！");

        return lotChara;
    }

    /// <summary>
    /// Same two-step pick as charaLot over gachaItems, so every rarity from 1 to 7 needs at least
    /// one item for the lookup to succeed.
    /// </summary>
    public ItemBase ItemLot(int rare)
    {
        print("★" + rare);

        // レアだけのアイテムを全部ピックアップする。
        List<ItemBase> itemListRare = gachaItems.FindAll(x => x.rare == rare);

        // そのなかからランダムにひく。
        ItemBase lotItem = itemListRare[UnityEngine.Random.Range(0, itemListRare.Count)];

        print(lotItem.name + "をひいた！");

        return lotItem;
    }
}
