using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Opens the battle item list popup on the board.
/// </summary>
public class BattleItemButtonScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // もちものボタン
    public void push()
    {
        // もちもの一覧ポップアップ生成
        GameObject obj = CommonFunc.createPrefab(GameObject.Find("Boad"), "Battle/ItemPopup/BattleItemListPopup");
        obj.name = "BattleItemListPopup";
    }
}
