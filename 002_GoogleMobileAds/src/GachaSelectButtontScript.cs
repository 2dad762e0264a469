/*
 * Toggles between two gacha panels found by name, keeping exactly one active. The chosen position
 * is held in a static index, so the last panel shown is restored when the scene loads again. The
 * left and right buttons step the index and wrap around at either end.
 */
using UnityEngine;
using System.Collections.Generic;

public class GachaSelectButtontScript : MonoBehaviour
{

    // スタートから数値を保持しておく
    public static int index = 0;

    private List<GameObject> gachaSelectList;

    // Use this for initialization
    void Start()
    {
        gachaSelectList = new List<GameObject>();
        // GameObject.Find only returns active objects, so both panels must be active when the
        // scene loads, or this list holds null.
        gachaSelectList.Add(GameObject.Find("TenkouseiGacha"));
        gachaSelectList.Add(GameObject.Find("ItemGacha"));

        foreach (GameObject gacha in gachaSelectList)
        {
            gacha.SetActive(false);
        }

        gachaSelectList[index].SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void leftButtonPush()
    {
        //右UIを消す
        AudioScript.startSE_Select1();
        gachaSelectList[index].SetActive(false);

        //画像番号を-1する
        index--;
        print("index: " + index);
        // もし０以下になったら。。
        if (index < 0)
        {
            // Wraps from the first panel to the last; with two panels, index 0 becomes -1 here and
            // then 1.
            index = gachaSelectList.Count - 1;
        }
        print("index: " + index);

        //左ボタンで右UI一覧表示
        gachaSelectList[index].SetActive(true);
    }

    public void rightButtonPush()
    {
        // 左ＵＩを消す
        AudioScript.startSE_Select1();
        gachaSelectList[index].SetActive(false);

        // 画像番号を＋１する
        index++;
        print("index: " + index);
        // もしリストのカウント以上になったら
        if (index > gachaSelectList.Count - 1)
        {
            // Wraps past the end back to the first panel; with two panels, index 1 becomes 2 and
            // then 0.
            index = 0;
        }
        print("nextIndex: " + index);

        // 右ボタンで左UI一覧表示
        gachaSelectList[index].SetActive(true);
    }
}
