/*
 * Sets up one fixed plant-element character from literal values, then calls enh() once all of them
 * are in place so it reads this character's data.
 */
using System.Collections.Generic;

public class Chara00084 : CharaBase
{
    /// <summary>
    /// hosei defaults to 0.
    /// </summary>
    public Chara00084(long lv, long hosei = 0)
    {
        this.zukanNo = 84;
        this.className = GetType().Name;
        this.name = "バナナギコ";
        this.rare = 2;
        this.cost = 10;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 25;
        this.baseStr = 13;
        this.baseDef = 15;
        this.baseSpd = 11;
        this.baseMgc = 8;
        this.baseMdf = 8;
        this.incHp = 4;
        this.incStr = 4;
        this.incDef = 5;
        this.incSpd = 4;
        this.incMgc = 2;
        this.incMdf = 2;
        this.ele = ELE_PLANT;

        // A fresh two-skill list replaces whatever the base held.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00097());
        this.skills.Add(new Skill00098());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends to an existing list, keeping each repeat as its own entry: seven in total, six
        // Item10003 and one Item10115.
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10115(1));

        //強化反映
        enh();
    }
}
