/*
 * Sets one fixed water-element character's literal stats, skills and short drop list, then calls
 * enh() after everything is in place.
 */
using System.Collections.Generic;

public class Chara00073 : CharaBase
{
    /// <summary>
    /// Both level and hosei must be passed; hosei has no default.
    /// </summary>
    public Chara00073(long lv, long hosei)
    {
        this.zukanNo = 73;
        this.className = GetType().Name;
        this.name = "アザラシ";
        this.rare = 2;
        this.cost = 10;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 31;
        this.baseStr = 8;
        this.baseDef = 12;
        this.baseSpd = 8;
        this.baseMgc = 8;
        this.baseMdf = 13;
        this.incHp = 5;
        this.incStr = 2;
        this.incDef = 5;
        this.incSpd = 2;
        this.incMgc = 2;
        this.incMdf = 5;
        this.ele = ELE_WATER;

        // The list is new, so exactly these two skills are held.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00047());
        this.skills.Add(new Skill00024());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Adds to a list the base must have created, giving three entries: two Item10004 and one
        // Item10101.
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10101(1));

        //強化反映
        enh();
    }
}
