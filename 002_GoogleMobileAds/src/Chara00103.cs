/*
 * Configures character 103 (ELE_NONE, rare 2, cost 9) with three skills, including Skill00022, and
 * five drop entries, then calls the inherited enh.
 */
using System.Collections.Generic;

/**
 *  もう来ねえよ
 */
public class Chara00103 : CharaBase
{
    public Chara00103(long lv, long hosei = 0)
    {
        zukanNo = 103;
        className = this.GetType().Name;
        name = "もう来ねえよ";
        rare = 2;
        cost = 9;
        this.lv = lv;
        this.hosei = hosei;
        baseHp = 27;
        baseStr = 12;
        baseDef = 11;
        baseSpd = 12;
        baseMgc = 8;
        baseMdf = 10;
        incHp = 6;
        incStr = 4;
        incDef = 3;
        incSpd = 4;
        incMgc = 2;
        incMdf = 2;
        // Shares ELE_NONE with Chara00101 and Chara00102.
        ele = ELE_NONE;

        skills = new List<SkillBase>();
        skills.Add(new Skill00022());
        skills.Add(new Skill00143());
        skills.Add(new Skill00144());

        dropItemPar = DROP_ITEM_PAR_BASE;
        // Four Item10001 plus one Item10146; Item10146 also ends Chara00102's list.
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10001(1));
        dropItems.Add(new Item10146(1));
        enh();
    }
}
