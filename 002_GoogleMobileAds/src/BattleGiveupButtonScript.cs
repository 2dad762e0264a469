using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Opens the surrender or flee popup; the label depends on the battle mode.
/// </summary>
public class BattleGiveupButtonScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Text text = this.transform.Find("Text").GetComponent<Text>();

        // Taisen shows surrender and Bouken shows flee; other modes keep the prefab's text.
        switch (CommonStatus.battleMode)
        {
            case CommonStatus.BATTLE_MODE_TAISEN:
                text.text = "こうさん";
                break;
            case CommonStatus.BATTLE_MODE_YASEI:
                text.text = "にげる";
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // こうさんボタン
    public void push()
    {
        // 盤面オブジェクトの取得
        var boad = GameObject.Find("Boad");

        // オブジェクト取得
        GameObject original = (GameObject)Resources.Load("Battle/GiveupPopup");

        // インスタンス生成
        GameObject prefab = Instantiate(original, new Vector2(0f, 0f), Quaternion.identity);

        // 子オブジェクトとしてくっつける
        prefab.transform.SetParent(boad.transform, false);

        // ネームを付ける
        prefab.name = "GiveupPopup";
    }
}
