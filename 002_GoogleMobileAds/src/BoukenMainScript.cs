/*
 * Loads the saved party for the expedition screen and controls the start of an expedition. Start
 * rebuilds the shared boukenMember list from save slots 0 to 5 and shows the total cost against
 * the limit. Both start buttons run the same checks first: at least one member, at least one
 * member with HP, and cost within the limit. The "from the beginning" path asks for confirmation,
 * resets the player's map position and saved field, then reuses the normal start.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class BoukenMainScript : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Without a loaded character box neither the slots nor the cost can be resolved, so setup
        // stops here.
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        // A new list replaces the old one, so members removed since the last visit do not linger.
        CommonStatus.charaBox.boukenMember = new List<CharaBase>();
        // Six slots are read; empty ones are skipped, so the list can hold fewer than six.
        for (int i = 0; i < 6; i++)
        {
            //チェンジモードに戻して読み込み
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            // The slot stores a class name, and an empty string means no member.
            string memberClassName = SaveManager.secureLoadString("BoukenMember_" + i, string.Empty);
            if (string.Empty.Equals(memberClassName))
            {
                continue;
            }
            // Each member records which slot it came from in memberIndex.
            CharaBase charaBase = CommonStatus.charaBox.charas.Find(x => x.className.Equals(memberClassName));
            charaBase.memberIndex = i;
            CommonStatus.charaBox.boukenMember.Add(charaBase);
        }

        //コストの制限を表示する
        Text gameText = GameObject.Find("CostText").GetComponent<Text>();
        // For example, with cost 12 and a limit of 15 the text reads "総コスト 12/15 (残り3)".
        int cost = CommonStatus.charaBox.getBoukenMemberCost();
        gameText.text = "総コスト " + cost + "/" + CommonStatus.getBoukenMemberCostMax() + " (残り" + (CommonStatus.getBoukenMemberCostMax() - cost) + ")";
        // Red marks a party over the limit, which boukenCheck also refuses; at or under the limit
        // the text is black.
        if (cost > CommonStatus.getBoukenMemberCostMax())
        {
            gameText.color = new Color(1f, 0f, 0f);
        }
        else
        {
            gameText.color = new Color(0f, 0f, 0f);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The checks run before any sound or scene change, so a refused start leaves everything as it
    /// was.
    /// </summary>
    public void pushBoukenStartButton()
    {
        //冒険に行けるかの判定
        if (!boukenCheck()) return;

        //行けるなら制約してゲームを開始する
        AudioScript.startSE_Submit1();
        // Called only after every check has passed, just before the scene load.
        CommonStatus.charaBox.optimumBoukenMember();
        // Play resumes in whichever field was saved last.
        SceneChanger.goScene(CommonStatus.loadLastFieldName());
    }

    /**
    * 冒険開始チェック
    */
    public bool boukenCheck()
    {
        //パーティーに誰かいなければ出撃不可能
        if (CommonStatus.charaBox.boukenMember.Count < 1)
        {
            TojiruPopupScript.create("メンバーを1体以上選択してください");
            return false;
        }
        //体力が0以上の人がいなければ出撃不可能
        List<CharaBase> members = CommonStatus.charaBox.boukenMember.FindAll(x => x.hp > 0);
        // A party of members who all have 0 HP cannot leave.
        if (members.Count <= 0)
        {
            TojiruPopupScript.create("HP1以上のキャラが1名以上必要です");
            return false;
        }
        //コストが上限よりでかかったらダメ
        if (CommonStatus.charaBox.getBoukenMemberCost() > CommonStatus.getBoukenMemberCostMax())
        {
            TojiruPopupScript.create("メンバーの合計コストは" + CommonStatus.getBoukenMemberCostMax() + "以下にしてください");
            return false;
        }
        return true;
    }

    /// <summary>
    /// The checks run before the confirmation, so the popup appears only when the start would
    /// succeed.
    /// </summary>
    public void pushBoukenHajimekaraStartButton()
    {
        //冒険に行けるかの判定
        if (!boukenCheck()) return;
        AudioScript.startSE_Submit1();
        string str = "モナーの家から冒険を始めます。\nよろしいですか？";
        YesNoPopupScript.create(str, execResetMapPotisionAndStart);
    }

    /// <summary>
    /// Runs when Yes is chosen in the confirmation popup.
    /// </summary>
    public void execResetMapPotisionAndStart()
    {
        //プレイヤーの位置をリセットする
        CommonStatus.playerX = 466.5f;
        // The position is set first and then saved under the field name, so the next field load
        // starts there.
        CommonStatus.playerY = 9.5f;
        CommonStatus.playerZ = 0;
        CommonStatus.playerDirect = CommonStatus.DIRECT_DOWN;
        //最後のFieldName取り扱いを自力で行うこととする
        CommonStatus.saveLastFieldName("Field00003");
        //位置保存
        CommonStatus.saveMapPosition("Field00003");
        // The normal start path runs its checks again and then loads the saved field.
        pushBoukenStartButton();
    }
}
