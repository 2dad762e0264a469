/*
 * Configures character 104 (ELE_GROUND, rare 3, cost 17) with a magic-leaning stat block, four
 * skills and eleven drop entries, then calls the inherited enh after every field is set.
 */
using System.Collections.Generic;

/**
 *  蛇女
 */
public class Chara00104 : CharaBase
{
    public Chara00104(long lv, long hosei = 0)
    {
        zukanNo = 104;
        className = this.GetType().Name;
        name = "蛇女";
        rare = 3;
        cost = 17;
        this.lv = lv;
        this.hosei = hosei;
        baseHp = 23;
        baseStr = 12;
        baseDef = 11;
        baseSpd = 11;
        baseMgc = 15;
        baseMdf = 14;
        incHp = 3;
        incStr = 4;
        incDef = 3;
        incSpd = 3;
        incMgc = 5;
        incMdf = 4;
        ele = ELE_GROUND;

        skills = new List<SkillBase>();
        skills.Add(new Skill00145());
        skills.Add(new Skill00146());
        skills.Add(new Skill00147());
        skills.Add(new Skill00148());

        dropItemPar = DROP_ITEM_PAR_BASE;
        // Ten separate Item10001 instances come before a single Item10148, giving eleven entries;
        // each Add builds a new object rather than reusing one.
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10148(1));
        enh();
    }
}
