/*
 * Fills the inherited fields of one fixed beast-element character with literal stats, skills and
 * drops, then calls enh() once they are all set.
 */
using System.Collections.Generic;

public class Chara00065 : CharaBase
{
    /// <summary>
    /// hosei has no default value here, so both arguments must always be supplied.
    /// </summary>
    public Chara00065(long lv, long hosei)
    {
        this.zukanNo = 65;
        this.className = GetType().Name;
        this.name = "イノシシ";
        this.rare = 1;
        this.cost = 5;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 27;
        this.baseStr = 13;
        this.baseDef = 14;
        this.baseSpd = 11;
        this.baseMgc = 5;
        this.baseMdf = 5;
        this.incHp = 5;
        this.incStr = 4;
        this.incDef = 4;
        this.incSpd = 3;
        this.incMgc = 2;
        this.incMdf = 2;
        this.ele = ELE_BEAST;

        // Replaces any inherited skills list with a new one holding exactly these two skills in
        // this order.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00064());
        this.skills.Add(new Skill00008());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends to a list the base must have created; the result is five entries, four Item10003
        // and one Item10105.
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10105(1));

        //強化反映
        enh();
    }
}
