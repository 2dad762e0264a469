/*
 * Defines one fixed dark-element character with literal stats, four skills and a drop list, then
 * calls enh() so it runs only after every field is set.
 */
using System.Collections.Generic;

public class Chara00074 : CharaBase
{
    /// <summary>
    /// hosei falls back to 0 if omitted.
    /// </summary>
    public Chara00074(long lv, long hosei = 0)
    {
        this.zukanNo = 74;
        this.className = GetType().Name;
        this.name = "ニンジャ";
        this.rare = 3;
        this.cost = 15;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 22;
        this.baseStr = 14;
        this.baseDef = 9;
        this.baseSpd = 19;
        this.baseMgc = 14;
        this.baseMdf = 7;
        this.incHp = 3;
        this.incStr = 5;
        this.incDef = 3;
        this.incSpd = 5;
        this.incMgc = 4;
        this.incMdf = 2;
        this.ele = ELE_DARK;

        // A fresh list of four skills, in this order; any skills list from the base is discarded.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00075());
        this.skills.Add(new Skill00076());
        this.skills.Add(new Skill00077());
        this.skills.Add(new Skill00078());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must be non-null before appending; it ends with five entries: three Item10001,
        // one Item10007 and one Item10113, the same list as Chara00075.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10007(1));
        this.dropItems.Add(new Item10113(1));

        //強化反映
        enh();
    }
}
