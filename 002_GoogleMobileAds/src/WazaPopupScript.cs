/*
 * Lists every skill of chara in rows under the object named WazaList. The character's own skills
 * come first, followed by the skill added by each equipped item that has one. Each row shows the
 * name, then the kind, power, hit rate, element, uses left over maximum, effect and description.
 * chara must be set before Start, which the opening button does right after creating the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class WazaPopupScript : MonoBehaviour
{
    public CharaBase chara;

    // Use this for initialization
    void Start()
    {
        updateList();
    }

    public void updateList()
    {
        //既に造られた子のゲームオブジェクトを削除
        List<GameObject> children = CommonFunc.GetChildren(GameObject.Find("WazaList").gameObject);
        foreach (GameObject obj in children)
        {
            Destroy(obj.gameObject);
        }

        GameObject itemList = GameObject.Find("ItemList");
        if (itemList != null)
        {
            itemList.GetComponent<ItemListScript>().updateList();
        }

        // This is a fresh list, so adding the item skills leaves chara.skills unchanged.
        List<SkillBase> skills = new List<SkillBase>();
        //キャラが元々持っている技
        foreach (SkillBase skill in chara.skills)
        {
            skills.Add(skill);
        }

        //キャラが装備しているアイテムを取得し、そこから技を抽出する
        List<ItemBase> mochimonoSkills = chara.items.FindAll(x => x.addSkill != null);
        foreach (ItemBase item in mochimonoSkills)
        {
            skills.Add(item.addSkill);
        }

        foreach (SkillBase skill in skills)
        {
            //技をレコードに表示する。
            GameObject newObj = CommonFunc.createPrefab(GameObject.Find("WazaList").gameObject, "Yousu/WazaRecord");
            newObj.name = "WazaRecord";

            Text wazaName = newObj.transform.Find("WazaName").GetComponent<Text>();
            Text wazaSetsumei = newObj.transform.Find("WazaSetsumei").GetComponent<Text>();

            wazaName.text = skill.name;
            string textField = string.Empty;
            textField += skill.getPhyStr();
            textField += "　　威力 " + skill.power;
            textField += "　　命中 " + skill.skillPar;
            textField += "　　属性 " + skill.getEleStr();
            // Remaining uses are shown as pp over ppMax, e.g. 3/10.
            textField += "　　回数 " + skill.pp + "/" + skill.ppMax;
            textField += "\n" + skill.getEffectTypeStr();
            textField += string.Empty + skill.getFluctMyStr();
            textField += string.Empty + skill.getFluctTargetStr();
            textField += " " + skill.setsumei;
            wazaSetsumei.text = textField;
        }
    }

    public void closeButtonPush()
    {
        AudioScript.startSE_Error1();
        Destroy(gameObject);
    }
}
