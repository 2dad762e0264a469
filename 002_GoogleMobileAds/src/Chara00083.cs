/*
 * Builds one fixed thunder-element character with literal stats, two skills and a drop list, then
 * calls enh() after all fields are set.
 */
using System.Collections.Generic;

public class Chara00083 : CharaBase
{
    /// <summary>
    /// hosei is 0 when not supplied.
    /// </summary>
    public Chara00083(long lv, long hosei = 0)
    {
        this.zukanNo = 83;
        this.className = GetType().Name;
        this.name = "スパークモナー";
        this.rare = 2;
        this.cost = 10;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 22;
        this.baseStr = 6;
        this.baseDef = 8;
        this.baseSpd = 12;
        this.baseMgc = 18;
        this.baseMdf = 14;
        this.incHp = 3;
        this.incStr = 2;
        this.incDef = 2;
        this.incSpd = 4;
        this.incMgc = 5;
        this.incMdf = 5;
        this.ele = ELE_THUNDER;

        // The list is created here, so only these two skills are held.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00096());
        this.skills.Add(new Skill00041());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // The base must already have created dropItems; duplicates stay separate, giving five
        // entries: four Item10003 and one Item10006.
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10006(1));

        //強化反映
        enh();
    }
}
