/*
 * Builds one fixed character by filling the fields inherited from CharaBase with its catalogue
 * number, rarity, cost, level, stats, element, skills and drop list, then calls enh() after every
 * field is set, so enh() sees this character's values.
 */
using System.Collections.Generic;

public class Chara00063 : CharaBase
{
    /// <summary>
    /// hosei defaults to 0, so a caller may pass only the level.
    /// </summary>
    public Chara00063(long lv, long hosei = 0)
    {
        this.zukanNo = 63;
        // GetType().Name gives the runtime class name, here "Chara00063", and would give a
        // subclass's name if one existed.
        this.className = GetType().Name;
        this.name = "ドクオ";
        this.rare = 1;
        this.cost = 5;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 26;
        this.baseStr = 6;
        this.baseDef = 19;
        this.baseSpd = 4;
        this.baseMgc = 16;
        this.baseMdf = 13;
        this.incHp = 4;
        this.incStr = 2;
        this.incDef = 3;
        this.incSpd = 1;
        this.incMgc = 6;
        this.incMdf = 4;
        this.ele = ELE_DARK;

        // A new list replaces whatever skills list the base held, so it holds just these two
        // skills, in this order.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00061());
        this.skills.Add(new Skill00062());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems is added to rather than created, so it must already be non-null; duplicates
        // stay separate entries, leaving six: five Item10004 and one Item10143.
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10143(1));

        //強化反映
        enh();
    }
}
