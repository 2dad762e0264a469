/*
 * Builds one fixed light-element character of rarity 5 and cost 25 from literal values on
 * inherited fields, and calls enh() only after all of them are assigned.
 */
using System.Collections.Generic;

public class Chara00070 : CharaBase
{
    /// <summary>
    /// Omitting hosei leaves it at 0.
    /// </summary>
    public Chara00070(long lv, long hosei = 0)
    {
        this.zukanNo = 70;
        this.className = GetType().Name;
        this.name = "ユニコーン";
        this.rare = 5;
        this.cost = 25;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 22;
        this.baseStr = 11;
        this.baseDef = 12;
        this.baseSpd = 17;
        this.baseMgc = 15;
        this.baseMdf = 18;
        this.incHp = 3;
        this.incStr = 3;
        this.incDef = 4;
        this.incSpd = 5;
        this.incMgc = 4;
        this.incMdf = 5;
        this.ele = ELE_LIGHT;

        // Fresh list of three skills; the first two repeat Chara00068's skill types and the third
        // is also given to Chara00071, each as new instances.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00068());
        this.skills.Add(new Skill00069());
        this.skills.Add(new Skill00073());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // The list must already be non-null; it ends with nine entries: six Item10001, two
        // Item10006 and one Item10106.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10006(1));
        this.dropItems.Add(new Item10006(1));
        this.dropItems.Add(new Item10106(1));

        //強化反映
        enh();
    }
}
