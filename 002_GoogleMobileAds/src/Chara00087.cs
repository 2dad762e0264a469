/*
 * Configures one fixed no-element character of rarity 5 and cost 25 with literal values, three
 * skills and drops, then calls enh() only after every field is set.
 */
using System.Collections.Generic;

public class Chara00087 : CharaBase
{
    /// <summary>
    /// hosei becomes 0 when omitted.
    /// </summary>
    public Chara00087(long lv, long hosei = 0)
    {
        this.zukanNo = 87;
        this.className = GetType().Name;
        this.name = "カポエイラモナー";
        this.rare = 5;
        this.cost = 25;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 31;
        this.baseStr = 18;
        this.baseDef = 14;
        this.baseSpd = 12;
        this.baseMgc = 8;
        this.baseMdf = 12;
        this.incHp = 5;
        this.incStr = 6;
        this.incDef = 5;
        this.incSpd = 4;
        this.incMgc = 1;
        this.incMdf = 3;
        this.ele = ELE_NONE;

        // A fresh list of three skills in this order; any list from the base is dropped.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00005());
        this.skills.Add(new Skill00101());
        this.skills.Add(new Skill00102());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must already be non-null; it ends with five entries: four Item10001 and one
        // Item10007.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10007(1));

        //強化反映
        enh();
    }
}
