/*
 * Holds one battle skill's data and runs it. exec spends pp and rolls to hit; on a hit it calls
 * damage and, on a second roll, fluctApply. effect and effectForMe roll status ailments. meityuFlg
 * is set by exec and read by fluctApply and effect, so exec must run first in a turn. Damage is
 * computed from getAttackValue and getDefValue through a level formula, then adjusted by
 * getApplyEleDamage's element table and item bonuses, a critical roll and optional damage
 * mirroring, and finally taken from the target's hp. The get...Str and getEleColor helpers turn
 * the numeric codes into display text and colours.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public abstract class SkillBase {

	public string className;//アイテムのクラス名
	public string name;//技名
	public string setsumei;//説明
	public int skillType;//技タイプ 0:ダメージ 1：回復
	public const int SKILL_TYPE_DAMAGE = 0;
	public const int SKILL_TYPE_RECOVER = 1;
	/// <summary>
	/// Base hit percentage. exec first scales it by the user's hitPar and then adds a share based
	/// on the target's avePar.
	/// </summary>
	public int skillPar;//命中率
    public int skillTime = 32;//技演出時間
	public int effectType;//相手に当たる技効果タイプ　0：なし　1:まひ　2：どく　3:寄生 4:石化
    public int effectTypeForMe;//自分に当たる技効果タイプ　0：なし　1:まひ　2：どく　3:寄生 4:石化
    public const int EFFECT_TYPE_NONE = 0;
	public const int EFFECT_TYPE_MAHI = 1;
	public const int EFFECT_TYPE_DOKU = 2;
	public const int EFFECT_TYPE_KISEI = 3;
	public const int EFFECT_TYPE_SEKIKA = 4;
	/// <summary>
	/// Compared in effect against a roll of 1 to 99: a value of 0 never succeeds, and 99 or more
	/// always does.
	/// </summary>
	public int effectPar;//相手に当たる技効果確率
    public int effectParForMe;//自分に当たる技効果確率
    public bool damageMirror;//受けたダメージをそのまま返すならばtrue 
	/// <summary>
	/// Percentage applied to the damage the user last took: 100 returns it unchanged, 150 returns
	/// one and a half times as much.
	/// </summary>
	public int damageMirrorPar;//受けたダメージを倍率で返す場合の倍率
	/// <summary>
	/// A phy code, compared with me.beforeHidamagePhy; the mirror fires only when the last hit the
	/// user took was of this kind.
	/// </summary>
	public int damageMirrorPhy;//受けたダメージを返す場合の攻撃手段
    public string itemName;//アイテムを使うならアイテム名
    public bool itemFlg;//アイテムを使うなら true
	/// <summary>
	/// Percentage compared in exec against a separate roll of 1 to 99, made after the hit roll.
	/// </summary>
	public int fluctPar;//能力変動確率
	/// <summary>
	/// Each fluct field is a number of percentage points added to the matching *Par stat by
	/// fluctApply; negative values lower the stat and zero skips it.
	/// </summary>
	public long fluctMyStr;
	public long fluctMyDef;
	public long fluctMySpd;
	public long fluctMyMgc;
	public long fluctMyMdf;
	public long fluctMyHit;
	public long fluctMyAve;
	public long fluctTargetStr;
	public long fluctTargetDef;
	public long fluctTargetSpd;
	public long fluctTargetMgc;
	public long fluctTargetMdf;
	public long fluctTargetHit;
	public long fluctTargetAve;
	public int phy;//物理か、特殊か、回復か効果なしか
	public const int PHY_NONE = 0;
	public const int PHY_BUTSURI = 1;
	public const int PHY_TOKUSYU = 2;
	public const int PHY_KAIHUKU = 3;
	public int ele;//技の属性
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
	public string motionName = "Panchi";
	public long power;//技の基礎威力　攻撃力か回復力として使われる
	public int ppMax;
	/// <summary>
	/// exec lowers this by one on every use and floors it at 0, but exec itself does not refuse to
	/// run when pp is already 0.
	/// </summary>
	public int pp;

	public ItemBase skillAddItem;
	/// <summary>
	/// Written by exec; fluctApply and effect do nothing while it is false.
	/// </summary>
	public bool meityuFlg;//技が命中したかどうか

	public string effectMsg; //技効果発生時に表示されるメッセージ
	public string effectMsgForMe; //相手の技効果発生時に表示されるメッセージ

    public int skillTimeCnt;//技演出をあと何フレーム実施するか

    /// <summary>
    /// Protected, so skills are built only through subclasses that fill in the public fields; unset
    /// numbers start at zero, except skillTime, which starts at 32, and motionName, which starts at
    /// "Panchi".
    /// </summary>
    protected SkillBase(){
	}

	/// <summary>
	/// Appends effectPar to the ailment label; for example, DOKU with effectPar 30 gives "どく30%".
	/// NONE and unknown codes give an empty string.
	/// </summary>
	public string getEffectTypeStr(){
		string str = string.Empty;
		switch (effectType) {
		case EFFECT_TYPE_NONE:
			break;
		case EFFECT_TYPE_MAHI:
			str = "まひ" + effectPar + "%";
			break;
		case EFFECT_TYPE_DOKU:
			str = "どく" + effectPar + "%";
			break;
			case EFFECT_TYPE_KISEI:
				str = "寄生" + effectPar + "%";
				break;
			case EFFECT_TYPE_SEKIKA:
				str = "石化" + effectPar + "%";
				break;
		}
		return str;
	}

	public string getFluctMyStr(){
		string str = string.Empty;
		if (fluctMyStr != 0) {
			str += "自分のちから" + fluctMyStr + "%　";
		}
		if (fluctMyDef != 0) {
			str += "自分のぼうぎょ" + fluctMyDef + "%　";
		}
		if (fluctMySpd != 0) {
			str += "自分のはやさ" + fluctMySpd + "%　";
		}
		if (fluctMyMgc != 0) {
			str += "自分のまりょく" + fluctMyMgc + "%　";
		}
		if (fluctMyMdf != 0) {
			str += "自分のまほうぼうぎょ" + fluctMyMdf + "%　";
		}
		if (fluctMyHit != 0) {
			str += "自分のめいちゅう" + fluctMyHit + "%　";
		}
		if (fluctMyAve != 0) {
			str += "自分のかいひ" + fluctMyAve + "%　";
		}
		return str;
	}

	public string getFluctTargetStr(){
		string str = string.Empty;
		if (fluctTargetStr != 0) {
			str += "相手のちから" + fluctTargetStr + "%　";
		}
		if (fluctTargetDef != 0) {
			str += "相手のぼうぎょ" + fluctTargetDef + "%　";
		}
		if (fluctTargetSpd != 0) {
			str += "相手のはやさ" + fluctTargetSpd + "%　";
		}
		if (fluctTargetMgc != 0) {
			str += "相手のまりょく" + fluctTargetMgc + "%　";
		}
		if (fluctTargetMdf != 0) {
			str += "相手のまほうぼうぎょ" + fluctTargetMdf + "%　";
		}
		if (fluctTargetHit != 0) {
			str += "相手のめいちゅう" + fluctTargetHit + "%　";
		}
		if (fluctTargetAve != 0) {
			str += "相手のかいひ" + fluctTargetAve + "%　";
		}
		return str;
	}

	/// <summary>
	/// PHY_NONE shows "効果"; any code outside the four constants gives an empty string.
	/// </summary>
	public string getPhyStr(){
		string result = string.Empty;
		switch (phy) {
		case PHY_NONE:
			result = "効果";
			break;
		case PHY_BUTSURI:
			result = "物理";
			break;
		case PHY_TOKUSYU:
			result = "特殊";
			break;
		case PHY_KAIHUKU:
			result = "回復";
			break;
		}
		return result;
	}

	public string getEleStr(){
		string result = string.Empty;
		switch (ele) {
		case ELE_NONE:
			result = "無";
			break;
		case ELE_FIRE:
			result = "炎";
			break;
		case ELE_WATER:
			result = "水";
			break;
		case ELE_PLANT:
			result = "草";
			break;
		case ELE_WIND:
			result = "風";
			break;
		case ELE_ICE:
			result = "氷";
			break;
		case ELE_THUNDER:
			result = "雷";
			break;
		case ELE_GROUND:
			result = "地";
			break;
		case ELE_LIGHT:
			result = "光";
			break;
		case ELE_DARK:
			result = "闇";
			break;
		case ELE_BEAST:
			result = "獣";
			break;
		case ELE_DENSETSU:
			result = "伝説";
			break;
		}
		return result;
	}


	/// <summary>
	/// Starts from white, which is kept for any ele outside ELE_NONE..ELE_DENSETSU.
	/// </summary>
	public Color getEleColor(){
		Color result = new Color(1f, 1f, 1f);
		switch (ele) {
		case ELE_NONE:
			result = new Color(0.74f, 0.74f, 0.74f);
			break;
		case ELE_FIRE:
			result = new Color(0.95f, 0.52f, 0.59f);
			break;
		case ELE_WATER:
			result = new Color(0.81f, 0.77f, 0.97f);
			break;
		case ELE_PLANT:
			result = new Color(0.04f, 0.68f, 0.17f);
			break;
		case ELE_WIND:
			result = new Color(0.28f, 0.95f, 0.88f);
			break;
		case ELE_ICE:
			result = new Color(0.61f, 0.65f, 0.78f);
			break;
		case ELE_THUNDER:
			result = new Color(0.87f, 0.94f, 0.28f);
			break;
		case ELE_GROUND:
			result = new Color(0.69f, 0.7f, 0.31f);
			break;
		case ELE_LIGHT:
			result = new Color(0.85f, 0.87f, 0.63f);
			break;
		case ELE_DARK:
			result = new Color(0.71f, 0.31f, 0.74f);
			break;
		case ELE_BEAST:
			result = new Color(0.88f, 0.66f, 0.04f);
			break;
		case ELE_DENSETSU:
			result = new Color(0.43f, 0.27f, 0.83f);
			break;
		}

		return result;
	}

	/// <summary>
	/// Returns true only for a hit by a skill with nonzero power. It also sets meityuFlg, which
	/// later calls to fluctApply and effect depend on.
	/// </summary>
	public bool exec(CharaBase me,CharaBase target,GameObject myObj,GameObject targetObj){
		meityuFlg = false;
		// pp is spent before the hit roll, so a miss still costs a use.
		pp -= 1;
		if (pp < 0) {
			pp = 0;
		}
		//命中判定
		float rand = UnityEngine.Random.Range(1, 100);
		// parApply truncates: skillPar 90 with hitPar 100 gives 9000 / 100 = 90.
		float myHit = parApply (skillPar, me.hitPar);
		// The avePar share is added rather than multiplied: continuing with avePar 10,
		// parApply(90, 90) = 81, so myHit becomes 171, above any roll of 1 to 99.
		myHit += parApply (myHit, 100 - target.avePar);
		if (rand <= myHit) {
			meityuFlg = true;
			if (power != 0) {
				//技の効果
				damage (me, target);
			}
			int rand2 = UnityEngine.Random.Range(1, 100);
			// This stat-change roll is independent of damage, so a zero-power skill can still
			// change stats on a hit.
			if((rand2)<=fluctPar){
				//能力変動成功
				fluctApply(me,target);
			}
			// A hit with zero power returns false before the hit sound plays.
			if (power == 0) {
				return false;
			}
			AudioScript.startSE_Attack3 ();
			return true;
		} else {
			meityuFlg = false;
			AudioScript.startSE_Kobosu1 ();
			CommonFunc.createPrefab (targetObj, "Battle/Miss");
			return false;
		}
	}

	/// <summary>
	/// Writes the same message into every active Text under the spawned object.
	/// </summary>
	void setFluctMessage(GameObject fluctObj,string mes){
		Text[] texts = fluctObj.GetComponentsInChildren<Text> ();
		foreach (Text text in texts) {
			text.text = mes;
		}
	}

	/// <summary>
	/// Changes the target's stats first and then the user's. Each nonzero field adds percentage
	/// points, with no upper cap and a floor of 0; for example, strPar 20 plus fluctTargetStr -30
	/// becomes 0. Each change spawns its own Fluct prefab.
	/// </summary>
	public void fluctApply(CharaBase me,CharaBase target){
		if (meityuFlg == false) {
			//命中してなかったら処理しない
			return;
		}
		if (fluctTargetStr != 0) {
			target.strPar = target.strPar + fluctTargetStr;
			if (target.strPar < 0) {
				target.strPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"ちから" + fluctTargetStr + "%");
		}
		if (fluctTargetDef != 0) {
			target.defPar = target.defPar + fluctTargetDef;
			if (target.defPar < 0) {
				target.defPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"ぼうぎょ" + fluctTargetDef + "%");
		}
		if (fluctTargetSpd != 0) {
			target.spdPar = target.spdPar + fluctTargetSpd;
			if (target.spdPar < 0) {
				target.spdPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"はやさ" + fluctTargetSpd + "%");
		}
		if (fluctTargetMgc != 0) {
			target.mgcPar = target.mgcPar + fluctTargetMgc;
			if (target.mgcPar < 0) {
				target.mgcPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"まりょく" + fluctTargetMgc + "%");
		}
		if (fluctTargetMdf != 0) {
			target.mdfPar = target.mdfPar + fluctTargetMdf;
			if (target.mdfPar < 0) {
				target.mdfPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"まほうぼうぎょ" + fluctTargetMdf + "%");
		}
		if (fluctTargetHit != 0) {
			target.hitPar = target.hitPar + fluctTargetHit;
			if (target.hitPar < 0) {
				target.hitPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"命中" + fluctTargetHit + "%");
		}
		if (fluctTargetAve != 0) {
			target.avePar = target.avePar + fluctTargetAve;
			if (target.avePar < 0) {
				target.avePar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(target.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"回避" + fluctTargetAve + "%");
		}

		if (fluctMyStr != 0) {
			me.strPar = me.strPar + fluctMyStr;
			if (me.strPar < 0) {
				me.strPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"ちから" + fluctMyStr + "%");
		}
		if (fluctMyDef != 0) {
			me.defPar = me.defPar + fluctMyDef;
			if (me.defPar < 0) {
				me.defPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"ぼうぎょ" + fluctMyDef + "%");
		}
		if (fluctMySpd != 0) {
			me.spdPar = me.spdPar + fluctMySpd;
			if (me.spdPar < 0) {
				me.spdPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"はやさ" + fluctMySpd + "%");
		}
		if (fluctMyMgc != 0) {
			me.mgcPar = me.mgcPar + fluctMyMgc;
			if (me.mgcPar < 0) {
				me.mgcPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"まりょく" + fluctMyMgc + "%");
		}
		if (fluctMyMdf != 0) {
			me.mdfPar = me.mdfPar + fluctMyMdf;
			if (me.mdfPar < 0) {
				me.mdfPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"まほうぼうぎょ" + fluctMyMdf + "%");
		}
		if (fluctMyHit != 0) {
			me.hitPar = me.hitPar + fluctMyHit;
			if (me.hitPar < 0) {
				me.hitPar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"命中" + fluctMyHit + "%");
		}
		if (fluctMyAve != 0) {
			me.avePar = me.avePar + fluctMyAve;
			if (me.avePar < 0) {
				me.avePar = 0;
			}
			GameObject obj1 = CommonFunc.createPrefab(me.taisenGraphicBox, "Battle/Fluct");
			setFluctMessage(obj1,"回避" + fluctMyAve + "%");
		}
	}

	/// <summary>
	/// Physical skills use the user's getStr and special skills use getMgc. Any other phy returns
	/// 0, so damage computes 0 and then raises it to 1. Subclasses may override this.
	/// </summary>
	public virtual long getAttackValue(CharaBase me,CharaBase target){
		long attackValue = 0;
		switch (phy) {
		case PHY_BUTSURI:
			attackValue = me.getStr ();
			break;
		case PHY_TOKUSYU:
			attackValue = me.getMgc ();
			break;
		}
		return attackValue;
	}

	/// <summary>
	/// Uses the defender's getDef or getMdf; other phy values give 0, which damage raises to 1 to
	/// avoid dividing by zero.
	/// </summary>
	public virtual long getDefValue(CharaBase me,CharaBase target){
		long defValue = 0;
		switch (phy) {
		case PHY_BUTSURI:
			defValue = target.getDef ();
			break;
		case PHY_TOKUSYU:
			defValue = target.getMdf ();
			break;
		}
		return defValue;
	}

	/*ダメージの属性チェックとアイテムによる補正処理
	 * 
	 * 
	 * */
	public virtual long getApplyEleDamage(long beforeDamage,CharaBase me,CharaBase target)
	{
		long result = beforeDamage;
		int attackEle = ele;
		// Only the first weapon counts. A weapon element of ELE_NOTHING keeps the skill's own
		// element.
		ItemBase buki = me.items.Find (x => x.mochimonoType == ItemBase.MOCHIMONOTYPE_BUKI);
		if (buki != null) {
			
			Debug.Log ("ぶきあり");
			if (buki.ele != ItemBase.ELE_NOTHING) {
				Debug.Log ("技属性を武器属性で上書き");
				attackEle = buki.ele;
			}
		}
		/*
		 * 無，火，水，草，風，氷，雷，地，光，闇，獣，伝説の順　左から順に属性
		 * 行が攻撃側の属性、列が相手の属性
		 * */
		float[,] eleValTable = {
			{ 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100 },
			{ 100, 50, 50, 400, 200, 200, 100, 50, 100, 100, 200, 50 },
			{ 100, 200, 25, 50, 100, 50, 200, 200, 100, 100, 100, 50 },
			{ 100, 50, 50, 100, 200, 200, 100, 400, 100, 100, 100, 200 },
			{ 100, 100, 100, 50,  50, 100, 100, 200, 100, 100, 100, 50 },
			{ 100, 50, 200, 50, 100, 50, 100, 100, 100, 100, 200, 50 },
			{ 100, 100, 200 , 200, 100, 50 ,100, 100, 100, 100, 100, 50 },
			{ 100, 200, 100, 50, 100, 100, 200, 50, 100, 100, 100, 50 },
			{ 100, 100, 100, 50, 100, 100, 100, 100, 50, 200, 100, 200 },
			{ 100, 100, 100, 200, 100, 100, 100, 100, 200, 50, 100, 200 },
			{ 200, 50, 100, 100, 100, 100, 100, 100, 100, 100, 200, 50 },
			{ 100, 100, 100, 25, 100, 100, 100, 100, 100, 100, 100, 400 }
		};
		// Rows are the attacking element and columns the target's element; any ele outside 0..11
		// throws IndexOutOfRangeException.
		float bairitsu = eleValTable [attackEle, target.ele];
		Debug.Log ("bairitsu" + bairitsu);
		// Each entry is a percentage: 200 doubles the damage and 50 halves it, truncated by
		// parApply, so 48 at 200 gives 96.
		result = CommonFunc.parApply (result, bairitsu);

		// Each item is checked separately, so two items with tokkouBeast against a beast target
		// multiply the damage by 4.
		foreach (ItemBase item in me.items) {
			//アイテム補正処理
			if (item.tokkouBeast == true && target.ele == ELE_BEAST) {
				Debug.Log ("獣系特効");
				result = CommonFunc.parApply (result, 200);
			}


			//アイテム補正処理
			if (item.tokkouDensetsu == true && target.ele == ELE_DENSETSU) {
				Debug.Log ("伝説特効");
				result = CommonFunc.parApply (result, 200);
			}
		}
		Debug.Log ("beforeDamage :" + beforeDamage);
		Debug.Log ("damageValue :" + result);

		// The prefabs compare the final value with the input value; equal values spawn neither.
		if (beforeDamage < result) {
			CommonFunc.createPrefab (target.taisenGraphicBox, "Battle/BigDamage");
		}
		if (beforeDamage > result) {
			CommonFunc.createPrefab (target.taisenGraphicBox, "Battle/SmallDamage");
		}
		return result;
	}

	public void damage(CharaBase me,CharaBase target){
		long at = getAttackValue (me, target);
		long bo = getDefValue (me, target);
		// Prevents division by zero when the defence stat is 0 or negative.
		if (bo <= 0) {
			bo = 1;
		}
		// Uses long integer arithmetic evaluated left to right. For example, lv 50 gives 50*2/5 +
		// 10 = 30; then with power 40, at 100 and bo 50, 30*40*100/50 = 2400, and 2400/50 = 48.
		long damageValue = ((me.lv * 2 / 5 + 10) * power * at / bo) / 50;

		//属性補正
		damageValue = getApplyEleDamage(damageValue, me, target);
		//会心
		int kyusyo = UnityEngine.Random.Range (0, 100);
		if ((kyusyo) < me.getKyusyoPar ()) {
			//会心
			CommonFunc.createPrefab (target.taisenGraphicBox, "Battle/Kyusyo");
			damageValue *= 2;
		}
		// This floor of 1 applies before mirroring; a mirrored value is not raised again and can
		// reach the target as 0.
		if (damageValue <= 0) {
			damageValue = 1;
		}
		// Mirroring replaces the computed damage completely. If the phy kind does not match, the
		// method returns before touching the target, although the element and critical prefabs
		// have already been spawned.
		if (damageMirror) {
			if (me.beforeHidamagePhy == damageMirrorPhy) {
				Debug.Log("beforeHidamage " + me.beforeHidamage);
				Debug.Log("damageMirrorPar " + damageMirrorPar);
				damageValue = CommonFunc.parApply (me.beforeHidamage, damageMirrorPar);
				Debug.Log("lastDamage " + damageValue);
			} else {
				//当たらなかった
				damageValue = 0;
				return;
			}
		}
		// Recorded so that a mirror skill can reflect this damage when the target later acts as
		// me.
		target.beforeHidamage = damageValue;
		target.beforeHidamagePhy = phy;
		// hp is floored at 0.
		target.hp -= damageValue;
		if (target.hp < 0) {
			target.hp = 0;
		}
	}

	/// <summary>
	/// The cast applies to the product before the division, so the result is truncated toward zero;
	/// for example, 33 * 50 = 1650 gives 16.
	/// </summary>
	public long parApply(float targetValue, float targetPar)
	{
		float tmpResult = targetValue * targetPar;
		long parApplyResult = (long)tmpResult / 100;
		return parApplyResult;
	}

	/// <summary>
	/// Heals the user by power, capped at maxHp, and then calls saveHp.
	/// </summary>
	public void recover(CharaBase me,CharaBase target){
		me.hp += power;
		if (me.hp > me.maxHp) {
			me.hp = me.maxHp;
		}
		me.saveHp ();
	}

	/// <summary>
	/// Succeeds only on a hit, with a set effectType, against a target that has no ailment, and
	/// when a roll of 1 to 99 is at most effectPar.
	/// </summary>
	public bool effect(CharaBase me,CharaBase target){
		if (meityuFlg == false) {
			return false;
		}
		if (effectType == EFFECT_TYPE_NONE) {
			return false;
		}
		// A character holds only one ailment at a time; a new one never replaces an existing one.
		if (target.ail != CharaBase.AIL_NONE) {
			return false;
		}
		int rand = UnityEngine.Random.Range(1, 100);
		// An effectType outside the four handled codes still returns true here, without changing
		// the target's ailment or effectMsg.
		if(rand<=effectPar){
			//効果成功
			switch(effectType){
			case EFFECT_TYPE_MAHI:
				effectMsg = "てきの " + target.name + " は まひ した！！";
				target.ail = CharaBase.AIL_MAHI;
				break;
			case EFFECT_TYPE_DOKU:
				effectMsg = "てきの " + target.name + " は どく を あびた！！";
				target.ail = CharaBase.AIL_DOKU;
				break;
			case EFFECT_TYPE_KISEI:
				effectMsg = "てきの " + target.name + " に 何かが寄生した！！";
				target.ail = CharaBase.AIL_KISEI;
				break;
			case EFFECT_TYPE_SEKIKA:
				effectMsg = "てきの " + target.name + " は 石化 した！！";
				target.ail = CharaBase.AIL_SEKIKA;
				break;
			}
			return true;
		}
		return false;
	}

	//相手の技でこっちがなったばっじょー
	public bool effectForMe(CharaBase me, CharaBase target)
	{
		if (effectTypeForMe == EFFECT_TYPE_NONE)
		{
			return false;
		}
		if (me.ail != CharaBase.AIL_NONE)
		{
			return false;
		}
		int rand = UnityEngine.Random.Range(1, 100);
		if (rand <= effectParForMe)
		{
			//効果成功
			switch (effectTypeForMe)
			{
				case EFFECT_TYPE_MAHI:
					effectMsgForMe = me.name + " は まひ した！！";
					me.ail = CharaBase.AIL_MAHI;
					break;
				case EFFECT_TYPE_DOKU:
					effectMsgForMe = me.name + " は どく を あびた！！";
					me.ail = CharaBase.AIL_DOKU;
					break;
				case EFFECT_TYPE_KISEI:
					effectMsgForMe = me.name + " に 何かが 寄生した！！";
					me.ail = CharaBase.AIL_KISEI;
					break;
				case EFFECT_TYPE_SEKIKA:
					effectMsgForMe = me.name + " は 石化 した！！";
					me.ail = CharaBase.AIL_SEKIKA;
					break;
			}
			return true;
		}
		return false;
	}

	public void mahi(){
	}

	/// <summary>
	/// Enemies play a variant clip whose name has "E" appended, so "Panchi" becomes "PanchiE".
	/// </summary>
	public void callMotion(Animator meAnimetor,Animator targetAnimator,bool enemyFlg){
		if (enemyFlg == true) {
			meAnimetor.Play (motionName + "E");
		} else {
			meAnimetor.Play (motionName);
		}
	}

    /// <summary>
    /// Resets the frame counter that skillTime is measured against.
    /// </summary>
    public void skillMotionInit(){
        skillTimeCnt = 0;
    }
}
