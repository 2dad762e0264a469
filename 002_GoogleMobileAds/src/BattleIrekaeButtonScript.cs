using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens the monster swap list, either as a normal swap or as a forced one after a faint.
/// </summary>
public class BattleIrekaeButtonScript : MonoBehaviour
{
    // 入れ替えオブジェクト
    private GameObject irekaeList;
    private GameObject irekaeBackButton;

    // 入れ替えのボタン
    private List<GameObject> irekaeRecord;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // いれかえボタン
    public void push()
    {
        // 盤面オブジェクトの取得
        var boad = GameObject.Find("Boad");

        // オブジェクト取得
        GameObject original = (GameObject)Resources.Load("Battle/Irekae/IrekaeList");

        // インスタンス生成
        irekaeList = Instantiate(original, new Vector2(0f, 0f), Quaternion.identity);

        // 子オブジェクトとしてくっつける
        irekaeList.transform.SetParent(boad.transform, false);

        // ネームを付ける
        irekaeList.name = "IrekaeList";

        // 戻るボタン取得
        irekaeBackButton = GameObject.Find("IrekaeBackButton");

        // 通常の入れ替え
        irekaeList.GetComponent<IrekaeListScript>().mikataDeathIrekaeFlg = false;
    }

    // 味方倒れ時の入れ替え
    public void mikataDeathIrekae()
    {
        // ボタンリスト追加
        push();

        // 味方倒れ入れ替え
        irekaeList.GetComponent<IrekaeListScript>().mikataDeathIrekaeFlg = true;

        // 戻るボタン消去
        Destroy(irekaeBackButton);
    }
}
