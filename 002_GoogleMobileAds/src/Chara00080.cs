/*
 * Configures one fixed no-element character from literal values on inherited fields and calls
 * enh() last, so it works on the finished values.
 */
using System.Collections.Generic;

public class Chara00080 : CharaBase
{
    /// <summary>
    /// Leaving out hosei gives it 0.
    /// </summary>
    public Chara00080(long lv, long hosei = 0)
    {
        this.zukanNo = 80;
        this.className = GetType().Name;
        this.name = "フーン";
        this.rare = 1;
        this.cost = 5;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 22;
        this.baseStr = 11;
        this.baseDef = 11;
        this.baseSpd = 9;
        this.baseMgc = 10;
        this.baseMdf = 12;
        this.incHp = 3;
        this.incStr = 4;
        this.incDef = 4;
        this.incSpd = 2;
        this.incMgc = 3;
        this.incMdf = 4;
        this.ele = ELE_NONE;

        // The list is newly made, holding exactly these two skills in order.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00089());
        this.skills.Add(new Skill00090());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends to a list the base must have created, giving five entries: four Item10001 and
        // one Item10104.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10104(1));

        //強化反映
        enh();
    }
}
