/*
 * Defines one fixed ice-element character of rarity 4 and cost 20 from literal values, then calls
 * enh() once all fields hold them.
 */
using System.Collections.Generic;

public class Chara00082 : CharaBase
{
    /// <summary>
    /// hosei has no default, so it must always be passed.
    /// </summary>
    public Chara00082(long lv, long hosei)
    {
        this.zukanNo = 82;
        this.className = GetType().Name;
        this.name = "サンタモナー";
        this.rare = 4;
        this.cost = 20;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 30;
        this.baseStr = 9;
        this.baseDef = 13;
        this.baseSpd = 8;
        this.baseMgc = 13;
        this.baseMdf = 17;
        this.incHp = 5;
        this.incStr = 2;
        this.incDef = 4;
        this.incSpd = 2;
        this.incMgc = 4;
        this.incMdf = 6;
        this.ele = ELE_ICE;

        // A new list of exactly three skills, in this order, replacing any inherited list.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00093());
        this.skills.Add(new Skill00094());
        this.skills.Add(new Skill00095());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Adds to an existing list, leaving five entries: four Item10004 and one Item10006.
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10006(1));

        //強化反映
        enh();
    }
}
