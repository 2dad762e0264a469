/*
 * Sets up one fixed beast-element character from literal values on the inherited fields, then runs
 * enh() last so it reads the finished values.
 */
using System.Collections.Generic;

public class Chara00064 : CharaBase
{
    /// <summary>
    /// hosei is optional and falls back to 0 when left out.
    /// </summary>
    public Chara00064(long lv, long hosei = 0)
    {
        this.zukanNo = 64;
        this.className = GetType().Name;
        this.name = "オコジョ";
        this.rare = 1;
        this.cost = 5;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 20;
        this.baseStr = 14;
        this.baseDef = 11;
        this.baseSpd = 16;
        this.baseMgc = 6;
        this.baseMdf = 8;
        this.incHp = 3;
        this.incStr = 5;
        this.incDef = 3;
        this.incSpd = 5;
        this.incMgc = 2;
        this.incMdf = 2;
        this.ele = ELE_BEAST;

        // The list is created fresh, so only these two skills are held, and each character object
        // gets its own skill instances.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00063());
        this.skills.Add(new Skill00009());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must already exist from the base; after this block it holds five entries, four
        // Item10004 and one Item10105.
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10105(1));

        //強化反映
        enh();
    }
}
