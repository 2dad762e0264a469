/*
 * Sets one fixed water-element character's literal stats, three skills and drop list, then calls
 * enh() after everything is assigned.
 */
using System.Collections.Generic;

public class Chara00081 : CharaBase
{
    /// <summary>
    /// hosei defaults to 0 when omitted.
    /// </summary>
    public Chara00081(long lv, long hosei = 0)
    {
        this.zukanNo = 81;
        this.className = GetType().Name;
        this.name = "カメモナー";
        this.rare = 1;
        this.cost = 5;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 28;
        this.baseStr = 6;
        this.baseDef = 16;
        this.baseSpd = 6;
        this.baseMgc = 11;
        this.baseMdf = 13;
        this.incHp = 5;
        this.incStr = 2;
        this.incDef = 5;
        this.incSpd = 1;
        this.incMgc = 3;
        this.incMdf = 5;
        this.ele = ELE_WATER;

        // New list of three skills; the second is also given to Chara00073, but as a separate
        // instance.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00092());
        this.skills.Add(new Skill00047());
        this.skills.Add(new Skill00091());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must be non-null; after this it holds four entries: three Item10004 and one
        // Item10101.
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10101(1));

        //強化反映
        enh();
    }
}
