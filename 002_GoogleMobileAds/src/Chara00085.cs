/*
 * Fills one fixed no-element character's literal stats, one skill and a mixed drop list, then
 * calls enh() after every field is set.
 */
using System.Collections.Generic;

public class Chara00085 : CharaBase
{
    /// <summary>
    /// If hosei is omitted it is 0.
    /// </summary>
    public Chara00085(long lv, long hosei = 0)
    {
        this.zukanNo = 85;
        this.className = GetType().Name;
        this.name = "やる夫";
        this.rare = 2;
        this.cost = 12;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 24;
        this.baseStr = 12;
        this.baseDef = 14;
        this.baseSpd = 8;
        this.baseMgc = 11;
        this.baseMdf = 13;
        this.incHp = 4;
        this.incStr = 3;
        this.incDef = 4;
        this.incSpd = 3;
        this.incMgc = 3;
        this.incMdf = 4;
        this.ele = ELE_NONE;

        // New list holding a single skill, so nothing inherited remains.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00099());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // dropItems must already exist; it gets nine entries, two each of Item10001 to Item10004
        // plus one Item10006, which is the same as Chara00086's list except for the last entry.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10002(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10003(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10004(1));
        this.dropItems.Add(new Item10006(1));

        //強化反映
        enh();
    }
}
