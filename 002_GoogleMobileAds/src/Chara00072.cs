/*
 * Configures one fixed beast-element character with literal stats, two skills and a long drop
 * list, then calls enh() once all fields hold their final values.
 */
using System.Collections.Generic;

public class Chara00072 : CharaBase
{
    /// <summary>
    /// hosei is optional and becomes 0 when not given.
    /// </summary>
    public Chara00072(long lv, long hosei = 0)
    {
        this.zukanNo = 72;
        this.className = GetType().Name;
        this.name = "ニホンオオカミ";
        this.rare = 2;
        this.cost = 10;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 21;
        this.baseStr = 18;
        this.baseDef = 11;
        this.baseSpd = 16;
        this.baseMgc = 7;
        this.baseMdf = 7;
        this.incHp = 2;
        this.incStr = 7;
        this.incDef = 3;
        this.incSpd = 5;
        this.incMgc = 2;
        this.incMdf = 2;
        this.ele = ELE_BEAST;

        // A new list holding just these two skills, so no inherited skills carry over.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00054());
        this.skills.Add(new Skill00013());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must already exist; this block adds seventeen entries, sixteen of them
        // Item10003 and the last an Item10108, and each repeat is kept as its own entry rather
        // than merged.
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10108(1));

        //強化反映
        enh();
    }
}
