/*
 * Configures one fixed ice-element character with literal stats, three skills and a drop list,
 * then calls enh() after all fields are assigned so it works on this character's numbers.
 */
using System.Collections.Generic;

public class Chara00067 : CharaBase
{
    /// <summary>
    /// hosei must be passed explicitly since it has no default.
    /// </summary>
    public Chara00067(long lv, long hosei)
    {
        this.zukanNo = 67;
        this.className = GetType().Name;
        this.name = "ホッキョクウサギ";
        this.rare = 4;
        this.cost = 18;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 25;
        this.baseStr = 12;
        this.baseDef = 11;
        this.baseSpd = 17;
        this.baseMgc = 12;
        this.baseMdf = 13;
        this.incHp = 5;
        this.incStr = 4;
        this.incDef = 2;
        this.incSpd = 6;
        this.incMgc = 3;
        this.incMdf = 3;
        this.ele = ELE_ICE;

        // A fresh list with three skills; the first two are the same skill types as Chara00066's,
        // but new instances are made here.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00065());
        this.skills.Add(new Skill00066());
        this.skills.Add(new Skill00067());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must be non-null before these calls; it ends with six entries: two Item10005,
        // three Item10102 and one Item10006.
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10005(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10006(1));

        //強化反映
        enh();
    }
}
