/*
 * Assigns the literal values of one fixed fire-element character, whose base speed of 24 is the
 * highest set here, then calls enh() once every field is in place.
 */
using System.Collections.Generic;

public class Chara00076 : CharaBase
{
    /// <summary>
    /// hosei has no default, so callers give both values.
    /// </summary>
    public Chara00076(long lv, long hosei)
    {
        this.zukanNo = 76;
        this.className = GetType().Name;
        this.name = "爆弾ブーン";
        this.rare = 3;
        this.cost = 14;
        this.lv = lv;
        this.hosei = hosei;
        this.baseHp = 21;
        this.baseStr = 11;
        this.baseDef = 11;
        this.baseSpd = 24;
        this.baseMgc = 7;
        this.baseMdf = 11;
        this.incHp = 3;
        this.incStr = 3;
        this.incDef = 3;
        this.incSpd = 8;
        this.incMgc = 2;
        this.incMdf = 3;
        this.ele = ELE_FIRE;

        // Replaces any inherited skills list with a new one of three skills in this order.
        this.skills = new List<SkillBase>();
        this.skills.Add(new Skill00021());
        this.skills.Add(new Skill00022());
        this.skills.Add(new Skill00083());

        //ドロップアイテム
        this.dropItemPar = DROP_ITEM_PAR_BASE;
        // The list must already exist; it ends with five entries: three Item10001, one Item10103
        // and one Item10110.
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10001(1));
        this.dropItems.Add(new Item10103(1));
        this.dropItems.Add(new Item10110(1));

        //強化反映
        enh();
    }
}
