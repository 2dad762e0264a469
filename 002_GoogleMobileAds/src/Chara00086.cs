/*
 * Builds one fixed no-element character with literal stats, one skill and a mixed drop list, then
 * calls enh() once all fields are assigned.
 */
using System.Collections.Generic;

public class Chara00086 : CharaBase
{
    /// <summary>
    /// hosei defaults to 0 when not passed.
    /// </summary>
    public Chara00086(long lv, long hosei = 0)
    {
        this.zukanNo = 86;
        this.className = GetType().Name;
        this.name = "やらない夫";
        this.rare = 2;
        this.cost = 12;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 22;
        this.baseStr = 14;
        this.baseDef = 12;
        this.baseSpd = 10;
        this.baseMgc = 13;
        this.baseMdf = 11;
        this.incHp = 4;
        this.incStr = 4;
        this.incDef = 5;
        this.incSpd = 4;
        this.incMgc = 2;
        this.incMdf = 2;
        this.ele = ELE_NONE;

        // A new list with exactly one skill replaces any inherited list.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00100());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends nine entries to an existing list: two each of Item10001 to Item10004, then one
        // Item10007.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10007(1));

        //強化反映
        enh();
    }
}
