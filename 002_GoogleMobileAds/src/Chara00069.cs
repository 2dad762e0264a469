/*
 * Sets up one fixed no-element character with literal stats, three skills and a ten-entry drop
 * list, then calls enh() so it runs on the finished fields.
 */
using System.Collections.Generic;

public class Chara00069 : CharaBase
{
    /// <summary>
    /// hosei defaults to 0 when omitted.
    /// </summary>
    public Chara00069(long lv, long hosei = 0)
    {
        this.zukanNo = 69;
        this.className = GetType().Name;
        this.name = "遊牧騎兵";
        this.rare = 4;
        this.cost = 20;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 28;
        this.baseStr = 19;
        this.baseDef = 12;
        this.baseSpd = 16;
        this.baseMgc = 7;
        this.baseMdf = 8;
        this.incHp = 5;
        this.incStr = 6;
        this.incDef = 3;
        this.incSpd = 6;
        this.incMgc = 1;
        this.incMdf = 2;
        this.ele = ELE_NONE;

        // A new list replaces any inherited one, leaving exactly these three skills in this order.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00070());
        this.skills.Add(new Skill00071());
        this.skills.Add(new Skill00072());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems is appended to, so it must already exist; duplicates remain separate, giving
        // ten entries: five Item10002, one Item10007, three Item10104 and one Item10111.
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10007(1));
        this.dropItems.Add(new Item10104(1));
        this.dropItems.Add(new Item10104(1));
        this.dropItems.Add(new Item10104(1));
        this.dropItems.Add(new Item10111(1));

        //強化反映
        enh();
    }
}
