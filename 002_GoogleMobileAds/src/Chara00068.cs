/*
 * Assigns the fixed values of one beast-element character, the one with the highest speed
 * increment of 7 here, then calls enh() once every field is set.
 */
using System.Collections.Generic;

public class Chara00068 : CharaBase
{
    /// <summary>
    /// No default for hosei, so callers supply both level and hosei.
    /// </summary>
    public Chara00068(long lv, long hosei)
    {
        this.zukanNo = 68;
        this.className = GetType().Name;
        this.name = "ウマ";
        this.rare = 3;
        this.cost = 15;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 25;
        this.baseStr = 16;
        this.baseDef = 11;
        this.baseSpd = 21;
        this.baseMgc = 5;
        this.baseMdf = 7;
        this.incHp = 4;
        this.incStr = 5;
        this.incDef = 3;
        this.incSpd = 7;
        this.incMgc = 1;
        this.incMdf = 2;
        this.ele = ELE_BEAST;

        // The new list holds these two skills only; Chara00070 adds new instances of the same two
        // skill types.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00068());
        this.skills.Add(new Skill00069());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // Appends to a list the base must already have created, giving five entries: four
        // Item10001 and one Item10105.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10105(1));

        //強化反映
        enh();
    }
}
