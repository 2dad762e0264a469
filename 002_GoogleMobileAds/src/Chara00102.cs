/*
 * Configures character 102 (ELE_NONE, rare 1, cost 6) with fixed base* and inc* stats, three
 * skills and seven drop entries, then calls the inherited enh once every field is set.
 */
using System.Collections.Generic;

/**
 *  どうしてこうなった
 */
public class Chara00102 : CharaBase
{
    public Chara00102(long lv, long hosei = 0)
    {
        zukanNo = 102;
        className = this.GetType().Name;
        name = "どうしてこうなった";
        rare = 1;
        cost = 6;
        this.lv = lv;
        this.hosei = hosei;
        baseHp = 21;
        baseStr = 12;
        baseDef = 13;
        baseSpd = 9;
        baseMgc = 8;
        baseMdf = 12;
        incHp = 5;
        incStr = 3;
        incDef = 4;
        incSpd = 3;
        incMgc = 2;
        incMdf = 3;
        ele = ELE_NONE;

        skills = new List<SkillBase>();
        skills.Add(new Skill00140());
        skills.Add(new Skill00141());
        skills.Add(new Skill00142());

        // The drop list mixes item types with repeats: one Item10001, two Item10002, two
        // Item10003, one Item10004 and one Item10146.
        dropItemPar = DROP_ITEM_PAR_BASE;
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10002(1));
        dropItems.Add(new Item10002(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10004(1));
        dropItems.Add(new Item10146(1));
        enh();
    }
}
