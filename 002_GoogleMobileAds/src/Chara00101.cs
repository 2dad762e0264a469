/*
 * Configures character 101 (ELE_NONE, rare 1, cost 4) in its constructor: every base stat is 11
 * except HP at 20, with two skills and seven drop entries drawn from five item types, then the
 * inherited enh.
 */
using System.Collections.Generic;

/**
 *  はいはいわろすわろす
 */
public class Chara00101 : CharaBase
{
    public Chara00101(long lv, long hosei = 0)
    {
        zukanNo = 101;
        className = this.GetType().Name;
        name = "はいはいわろすわろす";
        rare = 1;
        cost = 4;
        this.lv = lv;
        // lv and hosei are the only values supplied by the caller; hosei is 0 when omitted.
        this.hosei = hosei;
        baseHp = 20;
        baseStr = 11;
        baseDef = 11;
        baseSpd = 11;
        baseMgc = 11;
        baseMdf = 11;
        incHp = 5;
        incStr = 3;
        incDef = 3;
        incSpd = 3;
        incMgc = 3;
        incMdf = 3;
        ele = ELE_NONE;

        skills = new List<SkillBase>();
        skills.Add(new Skill00138());
        skills.Add(new Skill00139());

        dropItemPar = DROP_ITEM_PAR_BASE;
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10002(1));
        dropItems.Add(new Item10003(1));
        dropItems.Add(new Item10004(1));
        dropItems.Add(new Item10004(1));
        dropItems.Add(new Item10145(1));
        enh();
    }
}
