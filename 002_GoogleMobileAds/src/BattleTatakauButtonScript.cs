/*
 * Opens the move menu when the fight command is pressed. push gathers the fighter's own skills,
 * followed by skills granted by held items, and swaps the main menu for the move menu. It then
 * fills the four move buttons through updateWazaMenu. When no listed move has PP left, it chooses
 * a fallback move itself.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class BattleTatakauButtonScript : MonoBehaviour {


    public BattleMikataScript mikataScript;
    
    // Use this for initialization
    void Start () {
        mikataScript = GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void push()
    {
        List<SkillBase> skillList = new List<SkillBase>();

        foreach(var skill in mikataScript.chara.skills)
        {
            skillList.Add(skill);
        }
        // Item-granted moves come after the fighter's own, so they take the later button slots.
        var skillItems = mikataScript.chara.items.FindAll(x => x.addSkill != null);

        foreach (var skillItem in skillItems)
        {
            skillList.Add(skillItem.addSkill);
        }

        mikataScript.wazaMenu.SetActive(true);
        mikataScript.menu.SetActive(false);

        updateWazaMenu(skillList);

        // This counts moves with pp 0 or below. If the count equals the list size, which includes
        // an empty list, Skill00000 is put on Waza0 and pushed at once instead of waiting for a
        // choice.
        int zanpp = 0;

        foreach (var skill in skillList)
        {
            MonoBehaviour.print(skill.name + " 残りpp " + skill.pp);
            if (skill.pp <= 0)
            {
                zanpp++;
            }
        }

        if (zanpp == skillList.Count)
        {
            GameObject.Find("Waza0").GetComponent<BattleWazaButtonScript>().skill = new Skill00000();
            GameObject.Find("Waza0").GetComponent<BattleWazaButtonScript>().push();
        }

    }

    /// <summary>
    /// Fills buttons Waza0 to Waza3 in list order; moves past the fourth get no button. Unused
    /// slots get a null skill, which makes BattleWazaButtonScript.push play the error sound, along
    /// with a white color and blank texts.
    /// </summary>
    public void updateWazaMenu(List<SkillBase> skills)
    {
        for (int i = 0; i < 4;i++)
        {
        


            if (i < skills.Count)
            {

                GameObject.Find("Waza" + i).GetComponent<BattleWazaButtonScript>().skill = skills[i];
                GameObject.Find("Waza" + i).GetComponent<Image>().color = skills[i].getEleColor();
                GameObject.Find("Waza" + i + "Text").GetComponent<Text>().text = skills[i].name;
                GameObject.Find("Waza" + i + "PPText").GetComponent<Text>().text = "【" + skills[i].getEleStr() + "】 威力" + skills[i].power + " 命中" + skills[i].skillPar + " 回数" + skills[i].pp + "/" + skills[i].ppMax;
            } else
            {
                GameObject.Find("Waza" + i).GetComponent<BattleWazaButtonScript>().skill = null;
                GameObject.Find("Waza" + i).GetComponent<Image>().color = new Color(1,1,1);
                GameObject.Find("Waza" + i + "Text").GetComponent<Text>().text = string.Empty;
                GameObject.Find("Waza" + i + "PPText").GetComponent<Text>().text = string.Empty;
            }
        }

    }

}
