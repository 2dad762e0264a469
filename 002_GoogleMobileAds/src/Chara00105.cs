/*
 * Configures character 105 (ELE_FIRE, rare 2, cost 10), which has the lowest base HP among these
 * characters (17) and the strongest Mgc growth (inc 6). It adds two skills and nine drop entries,
 * then calls the inherited enh.
 */
using System.Collections.Generic;

/**
 *  またんき
 */
public class Chara00105 : CharaBase
{
    public Chara00105(long lv, long hosei = 0)
    {
        zukanNo = 105;
        className = this.GetType().Name;
        name = "またんき";
        rare = 2;
        cost = 10;
        this.lv = lv;
        this.hosei = hosei;
        baseHp = 17;
        baseStr = 12;
        baseDef = 11;
        baseSpd = 12;
        baseMgc = 16;
        baseMdf = 12;
        incHp = 3;
        incStr = 3;
        incDef = 2;
        incSpd = 3;
        incMgc = 6;
        incMdf = 4;
        ele = ELE_FIRE;

        skills = new List<SkillBase>();
        skills.Add(new Skill00112());
        skills.Add(new Skill00149());

        dropItemPar = DROP_ITEM_PAR_BASE;
        // Eight Item10003 entries, followed by one Item10149.
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10149(1));
        enh();
    }
}
