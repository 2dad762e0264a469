/*
 * Fills one fixed light-element character of rarity 6 and cost 30 with literal stats, skills and
 * drops, then calls enh() after every field is set so enh() acts on these values.
 */
using System.Collections.Generic;

public class Chara00071 : CharaBase
{
    /// <summary>
    /// hosei has no default, so two arguments are always needed.
    /// </summary>
    public Chara00071(long lv, long hosei)
    {
        this.zukanNo = 71;
        this.className = GetType().Name;
        this.name = "ペガサス";
        this.rare = 6;
        this.cost = 30;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 26;
        this.baseStr = 14;
        this.baseDef = 11;
        this.baseSpd = 16;
        this.baseMgc = 18;
        this.baseMdf = 15;
        this.incHp = 4;
        this.incStr = 4;
        this.incDef = 3;
        this.incSpd = 5;
        this.incMgc = 5;
        this.incMdf = 4;
        this.ele = ELE_LIGHT;

        // Builds a new list of three skills, in the order they are added, replacing any list the
        // base held.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00073());
        this.skills.Add(new Skill00074());
        this.skills.Add(new Skill00039());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends to an existing list, giving nine entries: six Item10001, two Item10006 and one
        // Item10112.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10006(1));
        this.dropItems.Add(new Item10006(1));
        this.dropItems.Add(new Item10112(1));

        //強化反映
        enh();
    }
}
