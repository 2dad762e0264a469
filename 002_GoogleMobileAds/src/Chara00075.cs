/*
 * Builds one fixed dark-element character of rarity 4 and cost 20 from literal field values, with
 * enh() called last so it sees the completed set.
 */
using System.Collections.Generic;

public class Chara00075 : CharaBase
{
    /// <summary>
    /// When no hosei is passed it is 0.
    /// </summary>
    public Chara00075(long lv, long hosei = 0)
    {
        this.zukanNo = 75;
        this.className = GetType().Name;
        this.name = "シャキーン忍者";
        this.rare = 4;
        this.cost = 20;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 24;
        this.baseStr = 9;
        this.baseDef = 11;
        this.baseSpd = 20;
        this.baseMgc = 15;
        this.baseMdf = 11;
        this.incHp = 3;
        this.incStr = 3;
        this.incDef = 3;
        this.incSpd = 5;
        this.incMgc = 5;
        this.incMdf = 4;
        this.ele = ELE_DARK;

        // New list with exactly four skills, each a new instance made here.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00079());
        this.skills.Add(new Skill00080());
        this.skills.Add(new Skill00081());
        this.skills.Add(new Skill00082());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends five entries to an existing list: three Item10001, one Item10007 and one
        // Item10113.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10007(1));
        this.dropItems.Add(new Item10113(1));

        //強化反映
        enh();
    }
}
