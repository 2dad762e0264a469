/*
 * Fills one fixed no-element character's literal stats and three skills, then calls enh() after
 * all of them are set.
 */
using System.Collections.Generic;

public class Chara00078 : CharaBase
{
    /// <summary>
    /// hosei defaults to 0.
    /// </summary>
    public Chara00078(long lv, long hosei = 0)
    {
        this.zukanNo = 78;
        this.className = GetType().Name;
        this.name = "カンガルーモナー";
        this.rare = 3;
        this.cost = 15;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 35;
        this.baseStr = 13;
        this.baseDef = 10;
        this.baseSpd = 8;
        this.baseMgc = 6;
        this.baseMdf = 13;
        this.incHp = 6;
        this.incStr = 4;
        this.incDef = 3;
        this.incSpd = 3;
        this.incMgc = 2;
        this.incMdf = 4;
        this.ele = ELE_NONE;

        // Skills are added in the order 86, 85, 87, so list positions do not follow the numbering.
        this.skills = new List<SkillBase>();
        // No drop block follows, so dropItemPar and dropItems are left as the base set them.
        this.skills.Add(new Skill00086());
        this.skills.Add(new Skill00085());
        this.skills.Add(new Skill00087());

        //強化反映
        enh();
    }
}
