/*
 * Holds the fields and behaviour every item shares: display text, rarity, type codes, stat
 * bonuses, and persistence of held count, skill PP and owner. Subclass constructors fill the
 * fields; enh then derives the enh* stats from the inc* bonuses plus hosei, and getListSetsumei
 * reads those derived values. use routes by itemType, showing a popup for plain items or opening a
 * target list for consumables, while useExec applies the heal to a chosen character and saves the
 * reduced count. saveOwner, deleteOwner and loadOwner keep the saved owner key, the owner field
 * and the character's items list in step.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// Shared base: subclasses set fields in constructors; className keys all saved state under
/// SG_ITEM.
/// </summary>
public class ItemBase
{
	/// <summary>
	/// Prefix joined directly to name by getImagePath, so the default gives "Item/" followed by the
	/// item name.
	/// </summary>
	public string imagePath = "Item/";

    public string className;
    public string name;
    public string setsumei;
    public string popupSetsumei;

    /// <summary>
    /// Held count: useExec refuses to run at zero or below and takes one per successful use, and
    /// saveNum persists it.
    /// </summary>
    public long num;

    /// <summary>
    /// Set by saveOwner and loadOwner, and cleared by deleteOwner.
    /// </summary>
    public CharaBase owner;

    public bool listInvisible;

	public int rare;

	public bool battleUseOK;
	/// <summary>
	/// Amount useExec adds to the target's hp, with the result capped at maxHp.
	/// </summary>
	public long power; // 威力
	public int targetType;
	public const int TARGET_TYPE_MIKATA = 0;
	public const int TARGET_TYPE_ENEMY = 1;

	public int itemType;
	public const int ITEM_TYPE_NONE     = 0;
	public const int ITEM_TYPE_SYOUHI   = 1;
	public const int ITEM_TYPE_ISHI     = 2;
	public const int ITEM_TYPE_MOCHIMONO = 3;
	public const int ITEM_TYPE_MATERIAL = 4;

	public int syouhiType;
	public const int SYOUHI_TYPE_KAIHUKU = 0;
	public const int SYOUHI_TYPE_DAMAGE = 1;

	public SkillBase skill;
	public SkillBase addSkill;

	public int mochimonoType;
	public const int MOCHIMONOTYPE_NONE    = 0;
	public const int MOCHIMONOTYPE_BUKI    = 1;
	public const int MOCHIMONOTYPE_BOUGU   = 2;
	public const int MOCHIMONOTYPE_ITEM    = 3;

	/// <summary>
	/// Added by enh to each inc* bonus that is above zero.
	/// </summary>
	public long hosei;

	/// <summary>
	/// The enh* values are computed by enh, the inc* values are base flat bonuses, and the par*
	/// values are percentages shown as-is by getListSetsumei.
	/// </summary>
	public long enhHp;
    public long enhStr;
    public long enhDef;
	public long enhSpd;
	public long enhMgc;
	public long enhMdf;
	public long incHp;
	public long incStr;
	public long incDef;
	public long incSpd;
	public long incMgc;
	public long incMdf;
	public long incSkillPar;
	public long parHp;
	public long parStr;
	public long parDef;
	public long parSpd;
	public long parMgc;
	public long parMdf;
	public long parSkillPar;
    public bool tokkouBeast;
    public bool tokkouDensetsu;

	/// <summary>
	/// The default ELE_NOTHING (99) is a separate value from ELE_NONE (0).
	/// </summary>
	public int ele = ELE_NOTHING; // 属性
	public const int ELE_NOTHING = 99;
	public const int ELE_NONE = 0;
	public const int ELE_FIRE = 1;
	public const int ELE_WATER = 2;
	public const int ELE_PLANT = 3;
	public const int ELE_WIND = 4;
	public const int ELE_ICE = 5;
	public const int ELE_THUNDER = 6;
	public const int ELE_GROUND = 7;
	public const int ELE_LIGHT = 8;
	public const int ELE_DARK = 9;
    public const int ELE_BEAST = 10;
    public const int ELE_DENSETSU = 11;

    public int cost;

    /// <summary>
    /// When set, passed to the success popup in useExec together with its message.
    /// </summary>
    public UnityAction afterAction;

    public ItemBase()
    {
    }

	public string getImagePath()
	{
		return imagePath + name;
	}

	/// <summary>
	/// Returns 0 when there is no skill; otherwise reads the className_PP key, passing skill.ppMax
	/// as the fallback value.
	/// </summary>
	public int loadItemSkillPP()
	{
		if(skill == null)
		{
			return 0;
		}
		// The group is switched before every read or write so the className keys resolve inside
		// SG_ITEM.
		SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
		int ret = SaveManager.secureLoadInt(className + "_PP", skill.ppMax);
		return ret;
	}
    public void saveItemSkillPP()
    {
		// Does nothing when there is no skill; otherwise stores skill.pp and then commits with
		// saveExec.
		if(skill == null)
		{
			return;
		}
		SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
		SaveManager.secureSave(className + "_PP", skill.pp);
		SaveManager.saveExec();
    }

	// 使用
	public bool use()
	{
		// Returns true only for consumables; plain items show popupSetsumei and return false, and
		// every other type returns false without doing anything.
		switch (itemType)
		{
		case ITEM_TYPE_NONE:
			// カンタンポップアップ表示
			TojiruPopupScript.create(popupSetsumei);
			break;
		case ITEM_TYPE_SYOUHI:
			// 自分対象リスト表示
			kaihuku();
			return true;
		}
		return false;
	}

	// 回復アイテムを１つ使った時の効果
	private void kaihuku()
	{
		// For an ally target, builds TargetCharaListPopup under the object named "Boad" and gives
		// it this item; an enemy target does nothing.
		switch (targetType)
		{
		case TARGET_TYPE_MIKATA:
			GameObject boad = GameObject.Find("Boad");
			GameObject obj = CommonFunc.createPrefab(boad, "CommonPopup/TargetCharaListPopup");
			obj.name = "TargetCharaListPopup";
			obj.GetComponent<TargetCharaListPopupScript>().item = this;
			obj.GetComponent<TargetCharaListPopupScript>().mode = TargetCharaListPopupScript.MODE_ITEM_USE; // カテゴリ名＋対象の名前を表示するモード
            // sortType is assigned through the class name, so it is static and applies to later
            // popups as well as this one.
            TargetCharaListPopupScript.sortType = TargetCharaListPopupScript.SORT_TYPE_HIDAMAGE;

			break;
		case TARGET_TYPE_ENEMY:
			break;
		}
	}

	// 使用実行
	public bool useExec(CharaBase target)
	{
		// With no stock, it returns false without changing or saving anything.
		if(num <= 0)
		{
			return false;
		}

		switch (itemType)
		{
		case ITEM_TYPE_NONE:
			break;
		case ITEM_TYPE_SYOUHI:
			// A target already at full HP gets a popup and false, and the count is left unchanged.
			if(target.hp >= target.maxHp)
			{
				TojiruPopupScript.create("HPが満タンです");
				return false;
			}

			// Example: hp 80, maxHp 100, power 50 gives 130, which the check below clamps to 100.
			target.hp += power;

			if(target.hp > target.maxHp)
			{
				target.hp = target.maxHp;
			}

			// The target's HP is saved first; the count is lowered and saved only after the heal
			// has been applied.
			target.saveHp();

			num--;
			saveNum();

            if(afterAction != null)
    			TojiruPopupScript.create("HPが回復した！", afterAction);
            else
    			TojiruPopupScript.create("HPが回復した！");
			return true;
		}
		// Types other than plain and consumable fall through to false.
		return false;
	}

	// 保有数量を保存
	public void saveNum()
	{
		SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
		SaveManager.secureSave(className + "_num", num);
		SaveManager.saveExec();
	}

	// list表示用説明文取得
	public string getListSetsumei()
	{
		// Starts with the cost. Each flat stat is shown only when its inc value is nonzero, but it
		// prints the enh value, so enh must run first. The hit line uses incSkillPar directly.
		// Example: cost 3, incStr 5, hosei 2, parHp 10 gives "コスト3 力7 HP10% ".
		string ret = string.Empty;

		ret = "コスト" + cost + " ";

		if(incHp != 0)
		{
			ret += "HP" + enhHp + " ";
		}
		if(incStr != 0)
		{
			ret += "力" + enhStr + " ";
		}
		if(incDef != 0)
		{
			ret += "守備" + enhDef + " ";
		}
		if(incSpd !=0)
		{
			ret += "速さ" + enhSpd + " ";	
		}
		if(incMgc !=0)
		{
			ret += "魔力" + enhMgc + " ";	
		}
		if(incMdf !=0)
		{
			ret += "魔防" + enhMdf + " ";	
		}
		if(incSkillPar !=0)
		{
			ret += "命中" + incSkillPar + " ";			
		}

		if(parHp != 0)
		{
			ret += "HP" + parHp + "% ";
		}
		if(parStr != 0)
		{
			ret += "力" + parStr + "% ";
		}
		if(parDef != 0)
		{
			ret += "防御" + parDef + "% ";
		}
		if(parSpd !=0)
		{
			ret += "早さ" + parSpd + "% ";	
		}
		if(parMgc !=0)
		{
			ret += "魔力" + parMgc + "% ";	
		}
		if(parMdf !=0)
		{
			ret += "魔防" + parMdf + "% ";	
		}
		if(parSkillPar !=0)
		{
			ret += "命中" + parSkillPar + "% ";			
		}


		return ret;
	}

	// 装備解除
	public void deleteOwner(CharaBase chara)
	{
		// Clears the saved owner to an empty string, unlinks both sides, then calls enhNoHp on the
		// character that lost the item.
		Debug.Log("deleteOwner " + name + " " + chara.name);
		SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
		SaveManager.secureSave(className + "_owner", string.Empty);
		SaveManager.saveExec();

		this.owner = null;

		chara.items.Remove(this);

		chara.enhNoHp();
	}

	// 装備
	public void saveOwner(CharaBase chara)
	{
		// Saves the owner's className, links both sides, then calls enhNoHp on the new owner.
		Debug.Log("saveOwner " + name + " " + chara.name);
		SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
		SaveManager.secureSave(className + "_owner", chara.className);
		SaveManager.saveExec();

		this.owner = chara;

		chara.items.Add(this);

		chara.enhNoHp();
	}

	// 肩代わりアイテムをセット
	public void replaceOwner(CharaBase chara, ItemBase beforeItem)
	{
		// 元のアイテムの装備を解除
		beforeItem.deleteOwner(chara);

		// The old item is unequipped and its owner key cleared before this one is saved and added,
		// so the character's items list ends up holding the new item in place of the old.
		this.saveOwner(chara);
	}


	// 装備を読み込む
	public void loadOwner()
	{
		SaveManager.switchSaveGroup(SaveManager.SG_ITEM);
		// An empty string means no owner was saved. The owner is looked up in
		// CommonStatus.charaBox, so characters must already be loaded; if none is found, nothing
		// changes.
		string ownerClassName = SaveManager.secureLoadString(className + "_owner", string.Empty);

		if(!string.Empty.Equals(ownerClassName))
		{
			CharaBase ownerChara = CommonStatus.charaBox.charas.Find(x => ownerClassName.Equals(x.className));

			if(ownerChara != null)
			{
				if(ownerChara.items != null)
				{
					// The match is by className, not by reference, so loading twice or loading a
					// separate instance of the same item never adds a duplicate.
					ItemBase item = ownerChara.items.Find(x => (className.Equals(x.className)));
					if(item == null)
					{
						// 装備品リストに自分がいないときだけ
						ownerChara.items.Add(this);

						this.owner = ownerChara;

						ownerChara.enhNoHp();
					}
				}
			}
		}
	}

    /// <summary>
    /// Each positive inc bonus gets hosei added; zero or negative values are copied unchanged.
    /// Example: incDef 4 with hosei 3 gives enhDef 7, while incDef -2 stays -2.
    /// </summary>
    public void enh()
    {
		// enhを計算
		if(incHp > 0 )
		{
			enhHp = incHp + hosei;
		}
		else
		{
			enhHp = incHp;
		}
		if(incStr > 0 )
		{
			enhStr = incStr + hosei;
		}
		else
		{
			enhStr = incStr;
		}
		if(incDef > 0 )
		{
			enhDef = incDef + hosei;
		}
		else
		{
			enhDef = incDef;
		}
		if(incSpd > 0 )
		{
			enhSpd = incSpd + hosei;
		}
		else
		{
			enhSpd = incSpd;
		}
		if(incMgc > 0 )
		{
			enhMgc = incMgc + hosei;
		}
		else
		{
			enhMgc = incMgc;
		}
		if(incMdf > 0 )
		{
			enhMdf = incMdf + hosei;
		}
		else
		{
			enhMdf = incMdf;
		}
    }
}
