/*
 * Describes one fixed beast-element character of rarity 3 and cost 13 through literal assignments
 * to inherited fields, ending with enh() so it acts on completed data.
 */
using System.Collections.Generic;

public class Chara00066 : CharaBase
{
    /// <summary>
    /// Both arguments are required because hosei has no default.
    /// </summary>
    public Chara00066(long lv, long hosei)
    {
        this.zukanNo = 66;
        this.className = GetType().Name;
        this.name = "ウサギ";
        this.rare = 3;
        this.cost = 13;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 22;
        this.baseStr = 11;
        this.baseDef = 11;
        this.baseSpd = 14;
        this.baseMgc = 11;
        this.baseMdf = 16;
        this.incHp = 3;
        this.incStr = 3;
        this.incDef = 4;
        this.incSpd = 3;
        this.incMgc = 3;
        this.incMdf = 6;
        this.ele = ELE_BEAST;

        // A new list is built so the character holds only these two skills, in the order added.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00065());
        this.skills.Add(new Skill00066());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Repeated items are kept as separate entries: six in total, three Item10002, two
        // Item10102 and one Item10105, appended to an already existing list.
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10102(1));
        this.dropItems.Add(new Item10105(1));

        //強化反映
        enh();
    }
}
