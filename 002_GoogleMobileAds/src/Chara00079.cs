/*
 * Builds one fixed no-element character with literal stats, one skill and a drop list, then calls
 * enh() once every field is assigned.
 */
using System.Collections.Generic;

public class Chara00079 : CharaBase
{
    /// <summary>
    /// hosei is 0 unless a value is given.
    /// </summary>
    public Chara00079(long lv, long hosei = 0)
    {
        this.zukanNo = 79;
        this.className = GetType().Name;
        this.name = "パンとか止めるやつ";
        this.rare = 1;
        this.cost = 5;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 32;
        this.baseStr = 10;
        this.baseDef = 9;
        this.baseSpd = 8;
        this.baseMgc = 8;
        this.baseMdf = 8;
        this.incHp = 5;
        this.incStr = 3;
        this.incDef = 3;
        this.incSpd = 3;
        this.incMgc = 3;
        this.incMdf = 3;
        this.ele = ELE_NONE;

        // A fresh list with a single skill, replacing any list the base held.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00088());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must already exist; it ends with four entries: three Item10002 and one
        // Item10109.
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10109(1));

        //強化反映
        enh();
    }
}
