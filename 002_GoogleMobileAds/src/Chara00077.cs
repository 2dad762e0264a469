/*
 * Sets up one fixed no-element character with literal stats, a single skill and a drop list, then
 * calls enh() after all fields are assigned so it acts on them.
 */
using System.Collections.Generic;

public class Chara00077 : CharaBase
{
    /// <summary>
    /// hosei becomes 0 when left out.
    /// </summary>
    public Chara00077(long lv, long hosei = 0)
    {
        this.zukanNo = 77;
        this.className = GetType().Name;
        this.name = "うそです";
        this.rare = 2;
        this.cost = 9;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 25;
        this.baseStr = 9;
        this.baseDef = 9;
        this.baseSpd = 9;
        this.baseMgc = 12;
        this.baseMdf = 16;
        this.incHp = 3;
        this.incStr = 3;
        this.incDef = 3;
        this.incSpd = 3;
        this.incMgc = 3;
        this.incMdf = 4;
        this.ele = ELE_NONE;

        // The new list holds only one skill, so any code indexing further into it would find
        // nothing more.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00084());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends to an already created list, keeping duplicates as separate entries: nine in
        // total, five Item10005, three Item10102 and one Item10114.
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10114(1));

        //強化反映
        enh();
    }
}
