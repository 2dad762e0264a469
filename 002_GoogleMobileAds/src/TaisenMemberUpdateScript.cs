/*
 * On scene start, rebuilds the team list from the three saved slots and shows its total cost
 * against the limit, in red when over.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TaisenMemberUpdateScript : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        // A fresh list is built each time. Empty slots are skipped, so it can hold fewer than
        // three members.
        CommonStatus.charaBox.taisenMember = new List<CharaBase>();
        for (int i = 0; i < 3; i++)
        {
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            string memberClassName = SaveManager.secureLoadString("TaisenMember_" + i, string.Empty);

            if (string.Empty.Equals(memberClassName))
            {
                continue;
            }

            CharaBase chara = CommonStatus.charaBox.charas.Find(x => x.className.Equals(memberClassName));
            chara.memberIndex = i;
            CommonStatus.charaBox.taisenMember.Add(chara);
        }

        Text costText = GameObject.Find("CostText").GetComponent<Text>();
        int cost = CommonStatus.charaBox.getTaisenMemberCost();
        // For a cost of 25 and a maximum of 30 the text reads 総コスト 25/30 (残り5); over the limit the
        // remainder goes negative.
        costText.text = "総コスト " + cost + "/" + CommonStatus.getTaisenMemberCostMax() + " (残り" + (CommonStatus.getTaisenMemberCostMax() - cost) + ")";
        if (cost > CommonStatus.getTaisenMemberCostMax())
        {
            costText.color = new Color(1f, 0f, 0f);
        }
        else
        {
            costText.color = new Color(0f, 0f, 0f);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
