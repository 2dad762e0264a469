/*
 * Holds one character's stats, status ailment, equipped items and drop list, and derives battle
 * and display values from them. enh or enhNoHp rebuilds every stat from base values, per-level
 * growth, hosei and equipped items, and one of them must run before loadHp, because loadHp clamps
 * to maxHp. levelUp and hoseiUp re-read the saved value, raise it, recompute through enhNoHp and
 * then hand the character to CommonStatus.charaBox. Every load and save first switches SaveManager
 * to SG_CHARABOX and uses keys that begin with className, so characters with the same className
 * share saved values.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharaBase
{
		public string			imagePath	= "AA/";		//画像ファイルのパス
		public int				zukanNo;					//図鑑NO
		public string			className;					//キャラ識別名（widget名）
		public string			name;						//表示名
		public int				memberIndex;				//メンバー画像のInspector設定ID
		public GameObject		taisenGraphicBox;			//対戦画面キャラ画像（移動前格納場所）
		public long				lv			= 1L;			//レベル
		public int				rare;						//レア度
		public int				cost;						//コスト

		public long				maxHp;
		public long				hp;

		public long				str;
		public long				def;
		public long				spd;
		public long				mgc;
		public long				mdf;

		//基礎ステータス
		public long				baseHp;
		public long				baseStr;
		public long				baseDef;
		public long				baseSpd;
		public long				baseMgc;
		public long				baseMdf;
	
		//育成成長値
		public long				incHp;
		public long				incStr;
		public long				incDef;
		public long				incSpd;
		public long				incMgc;
		public long				incMdf;
	
		public long				hosei;						//補正値

		public long				exp;
		public long				nextExp;
	
		public long				beforeHidamage;				//バトルログ用
		public int				beforeHidamagePhy;			//バトルログ用
	
		//ドロップ関係
		public int				dropItemPar;				//アイテムドロップ確率
		public int 				dropItemParMax	= 100;
		public const int 		DROP_ITEM_PAR_BASE = 25;
		public List<ItemBase>	dropItems		= new List<ItemBase>();			//このキャラクターがドロップするアイテムリスト
		public List<ItemBase>	items			= new List<ItemBase>();			//装備アイテムリスト

		public int				ele;						//属性
		public const int		ELE_NONE		= 0;		//無属性
		public const int		ELE_FIRE		= 1;		//火属性
		public const int		ELE_WATER		= 2;		//水属性
		public const int		ELE_PLANT		= 3;		//木属性
		public const int		ELE_WIND		= 4;		//風属性
		public const int		ELE_ICE			= 5;		//氷属性
		public const int		ELE_THUNDER		= 6;		//雷属性
		public const int		ELE_GROUND		= 7;		//地属性
		public const int		ELE_LIGHT		= 8;		//光属性
		public const int		ELE_DARK		= 9;		//闇属性
		public const int		ELE_BEAST		= 10;		//獣属性
		public const int		ELE_DENSETSU	= 11;		//伝説属性

		public int				ail;						//状態異常
		public const int		AIL_NONE		= 0;		//なし
		public const int		AIL_MAHI		= 1;		//麻痺
		public const int		AIL_DOKU		= 2;		//毒
		public const int		AIL_KISEI		= 3;		//寄生
		public const int		AIL_SEKIKA		= 4;		//石化
		//状態異常文言
		public string			ailMes;						//表示用
		public const string		AILMES_NONE		= "";		//なし
		public const string		AILMES_MAHI		= "まひ";	//麻痺
		public const string		AILMES_DOKU		= "どく";	//毒
		public const string		AILMES_KISEI	= "寄生";	//寄生
		public const string		AILMES_SEKIKA	= "石化";	//石化

		/// <summary>
		/// Percentage multipliers for the current stats, where 100 leaves a stat unchanged; getStr
		/// and the other getters apply them, and initStatus resets all seven to 100.
		/// </summary>
		public long				strPar			= 100L;
		public long				defPar			= 100L;
		public long				spdPar			= 100L;
		public long				mgcPar			= 100L;
		public long				mdfPar			= 100L;

		public long				hitPar			= 100L;
		public long				avePar			= 100L;
	
		public List<SkillBase>	skills;						//覚えているスキルのデータ

		//----------------------------------------------------------------//
		//GetParameter
		public string getImagePath()
		{
				// Plain concatenation, so with the default prefix and name "X" the result is
				// "AA/X".
				return imagePath + name;
		}

		//----------------------------------------------------------------//
		//ドロップメソッド
		public ItemBase itemDrop()
		{
				// Unity's integer Random.Range excludes the upper bound, so par is 1 to 99.
				int par = Random.Range(1,100);
		

				//ドロップ判定
				if ((dropItemPar >=  par) && dropItems != null && dropItems.Count > 0) {
						ItemBase item = dropItems[Random.Range(0,dropItems.Count)];

						//アイテムボックスに格納
						if (item != null) {
								// A null entry picked from the list is returned as null and is not
								// stored in the item box.
								CommonStatus.itemBox.addItem(item);
						}
			
						return item;

				}
				return null;
		}

		//----------------------------------------------------------------//
		//ステータス表示
		//100%表示＝＋補正
		//★スキル情報では含まれていない
		public long getStr()
		{	
				// Applies the strPar multiplier to str; as the section note says, skill
				// calculations do not include this multiplier.
				return CommonFunc.parApply(str, strPar);
		}
		public long getDef()
		{	
				return CommonFunc.parApply(def, defPar);
		}
		public long getSpd()
		{	
				return CommonFunc.parApply(spd, spdPar);
		}
		public long getMgc()
		{	
				return CommonFunc.parApply(mgc, mgcPar);
		}
		public long getMdf()
		{	
				return CommonFunc.parApply(mdf, mdfPar);
		}
		
		//----------------------------------------------------------------//
		//属性
		public string getEleStr()
		{
				string stra = string.Empty;
				// Any ele value outside 0 to 11 leaves the empty string.
				switch(ele) {
				case ELE_NONE:
						stra = "無";
						break;
				case ELE_FIRE:
						stra = "火";
						break;
				case ELE_WATER:
						stra = "水";
						break;
				case ELE_PLANT:
						stra = "木";
						break;
				case ELE_WIND:
						stra = "風";
						break;
				case ELE_ICE:
						stra = "氷";
						break;
				case ELE_THUNDER:
						stra = "雷";
						break;
				case ELE_GROUND:
						stra = "地";
						break;
				case ELE_LIGHT:
						stra = "光";
						break;
				case ELE_DARK:
						stra = "闇";
						break;
				case ELE_BEAST:
						stra = "獣";
						break;
				case ELE_DENSETSU:
						stra = "伝説";
						break;
				}
				return stra;
		}
		
		//----------------------------------------------------------------//
		//状態異常系
		public string getAilText()
		{
				string stra = string.Empty;
				// Unknown ail values give an empty string, the same as AIL_NONE.
				switch(ail) {
				case AIL_NONE:
						stra = string.Empty;
						break;
				case AIL_MAHI:
						stra = AILMES_MAHI;
						break;
				case AIL_DOKU:
						stra = AILMES_DOKU;
						break;
				case AIL_KISEI:
						stra = AILMES_KISEI;
						break;
				case AIL_SEKIKA:
						stra = AILMES_SEKIKA;
						break;
				}
				return stra;
		}



		//----------------------------------------------------------------//
		//補正付き戦績表示
		public string getRecordStatusText()
		{
				string strp = string.Empty;
		
				// The bonus appears only when it is positive, e.g. name "A", lv 5, hosei 2 and
				// poison give "A Lv.5 (+2) どく".
				if (0 < hosei) {
						strp = " (+" + hosei + ")";
				} else {
						strp = string.Empty;
				}
		
		
				string stra = getAilText();
				if (string.Empty.Equals(stra)) {
				} else {
						stra = " " + stra;
				}
		
				string strfull = name + " Lv." + lv + strp + stra;
	
				return strfull;
		}
		
		//----------------------------------------------------------------//
		//状態異常発生判定
		public bool ailCheck()
		{
				// Returns true when the character may act this turn. par is 1 to 99, so paralysis
				// blocks on 50 of the 99 values.
				int par = Random.Range(1,100);
	
				switch(ail) {
				case AIL_NONE:
						break;
		
				case AIL_MAHI://50%
						if (par <= 50) {
								//麻痺
								return false;
						}
						break;
		
				case AIL_DOKU://ダメージ / 8(ターン終了時)
	
						// Integer division, so maxHp 100 loses 12 per call here, and 20 under the
						// parasite case; HP is clamped at 0, not below.
						long herasuValue = (maxHp / 8L);

						hp -= herasuValue;
		
						//マイナス補正
						if (hp < 0) {
								hp = 0;
						}
		
						//毒
						return false;
	
				case AIL_KISEI://ダメージ /5 (ターン終了時)
	
						long herasuValue2 = (maxHp / 5L);
		
						hp -= herasuValue2;
		
						//マイナス補正
						if (hp < 0) {
								hp = 0;
						}
		
						//寄生
						return false;
	
				case AIL_SEKIKA:
						//麻痺状態と同様に戦闘行動をとれない
						
						//石化
						return false;
				}
		
				//行動可能
				return true;
		}
		
		//----------------------------------------------------------------//
		//計算系
		public void enh()
		{
				// Level 1 gets no growth, e.g. lv 3, baseStr 10, incStr 2 and hosei 1 give str 10
				// + 2*2 + 1 = 15; hosei is added to every stat, including maxHp.
				long i = lv - 1L;

				maxHp = baseHp + incHp * i + hosei;
		
				str = baseStr + incStr * i	+ hosei;
				def = baseDef + incDef * i	+ hosei;
				spd = baseSpd + incSpd * i	+ hosei;
				mgc = baseMgc + incMgc * i	+ hosei;
				mdf = baseMdf + incMdf * i	+ hosei;

				//一旦ステータス補正を初期化
				initStatus();

				//アイテム分加算
				enhForItems();

				// Unlike enhNoHp, this fully restores HP to the new maxHp.
				hp = maxHp;

				nextExp = getNextExp();
		}
	
		//アイテム分を計算
		private void enhForItems()
		{
				// For each item, the flat bonuses are added first and then that item's percentage
				// is applied to the running total, so item order changes the result: a later
				// item's flat bonus is not scaled by an earlier item's percentage.
				foreach(ItemBase item in items) {
						
						//加算
						maxHp	+= item.incHp;
						str		+= item.incStr;
						def		+= item.incDef;
						spd		+= item.incSpd;
			
						mgc		+= item.incMgc;
			
						mdf		+= item.incMdf;

						//パーセンテージ補正
						if (0 != item.parHp) {
								// The item percent is added to 100 before being passed on, so
								// parHp 10 passes 110 and parHp -10 passes 90.
								maxHp	= CommonFunc.parApply(maxHp, 100L + item.parHp);
						}
						if (0 != item.parStr) {
								str		= CommonFunc.parApply(str, 100L + item.parStr);
						}
						if (0 != item.parDef) {
								def		= CommonFunc.parApply(def, 100L + item.parDef);
						}
						if (0 != item.parSpd) {
								spd		= CommonFunc.parApply(spd, 100L + item.parSpd);
						}
						if (0 != item.parMgc) {
								mgc		= CommonFunc.parApply(mgc, 100L + item.parMgc);
						}
						if (0 != item.parMdf) {
								mdf		= CommonFunc.parApply(mdf, 100L + item.parMdf);
						}
			
			
				}
		}

		//HPを除いた計算系
		public void enhNoHp()
		{
				long i = lv - 1L;
		
				maxHp = baseHp + incHp * i + hosei;

				str = baseStr + incStr * i	+ hosei;
				def = baseDef + incDef * i	+ hosei;
				spd = baseSpd + incSpd * i	+ hosei;
				mgc = baseMgc + incMgc * i	+ hosei;
				mdf = baseMdf + incMdf * i	+ hosei;
		
				//一旦ステータス補正を初期化
				initStatus();

				//アイテム分加算
				enhForItems();
		
				//HPの範囲補正
				if (hp > maxHp) {
						hp = maxHp;
				} else if (hp < 0 ) {
						hp = 0;
				}
		
		
				nextExp = getNextExp();
		}
		
		//必要経験値計算
		public long getNextExp()
		{
				// lv 5 needs 5*5*10 = 250 exp.
				return lv * lv * 10L;
		}
		
		//Cost取得
		public int getCost() {
				return cost;
		}
		
		
		
		//ステ初期化
		public void initStatus()
		{
				ail			= AIL_NONE;
				strPar		= 100L;
				defPar		= 100L;
				spdPar		= 100L;
				mgcPar		= 100L;
				mdfPar		= 100L;
				hitPar		= 100L;
				avePar		= 100L;

				beforeHidamage = 0;
				beforeHidamagePhy = SkillBase.PHY_NONE;
		}
		
		//----------------------------------------------------------------//
		//経験値計算
		//MaxLvの時はfalse
		public bool addExp(long addValue)
		{
				//現在レベルがMAXの場合は何もしない
				if (100L <= lv) {
						// Level 100 is the cap, and no exp is stored at or above it.
						return false;
				}
		
				//キャラクターの持っているEXPを読み込む
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				// Starts from the saved exp rather than the exp field, then writes the sum back at
				// once.
				exp = SaveManager.secureLoadLong(className + "_exp", 0L);
		
				//値を加算し、上書き保存
				exp = exp + addValue;
				saveExp();
		
				//レベルアップ判定
				if (exp >= nextExp) {
						levelUp();
						return true;
				}
				return false;
		}
		
		//----------------------------------------------------------------//
		//保存とかLoad
		
		//PPロード
		public void loadPP()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				foreach(SkillBase skillFor in skills) {
						// Missing keys default to the skill's ppMax; skills must be non-null for
						// this loop.
						skillFor.pp = SaveManager.secureLoadInt(className + "_" + skillFor.className + "_pp", skillFor.ppMax);
				}
		}
		
		//PPセーブ
		public void savePP()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				foreach(SkillBase skillFor in skills) {
						SaveManager.secureSave(className + "_" + skillFor.className + "_pp", skillFor.pp);
				}
				
				SaveManager.saveExec();
		}
		
		//LVロード
		public void loadLv()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				long lvn = SaveManager.secureLoadLong(className + "_lv", 1L);
				lv = lvn;
		}
		
		//LVセーブ
		public void saveLv()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				SaveManager.secureSave(className + "_lv", lv);
				SaveManager.saveExec();
		}
	
		//--------
		//補正ロード
		public void loadHosei()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				long hoseiValue = SaveManager.secureLoadLong(className + "_hosei", 0L);
				hosei = hoseiValue;
		}
	
		//補正セーブ
		public void saveHosei()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				SaveManager.secureSave(className + "_hosei", hosei);
				SaveManager.saveExec();
		}
		
		//--------
		//HPロード
		public void loadHp()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				// With no saved value HP defaults to maxHp, so maxHp must be computed first; only
				// values above maxHp are clamped.
				long hpValue = SaveManager.secureLoadLong(className + "_hp", maxHp);
				//最大HPを超えないよう補正
				if (hpValue > maxHp) {
						hpValue = maxHp;
				}
				hp = hpValue;
		}

		//HPセーブ
		public void saveHp()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				SaveManager.secureSave(className + "_hp", hp);
				SaveManager.saveExec();
		}
		
		//--------
		//EXPロード
		public void loadExp()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				long expValue = SaveManager.secureLoadLong(className + "_exp", 0L);
				exp = expValue;
		}
		//EXPセーブ
		public void saveExp()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				SaveManager.secureSave(className + "_exp", exp);
				SaveManager.saveExec();
		}


		
		//--------
		//レベルアップ処理
		public void levelUp()
		{
					
				// Exp restarts at 0 without carrying over any surplus, and the level is re-read
				// from the save before being incremented.
				exp = 0L;
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				lv = SaveManager.secureLoadLong(className + "_lv", 1L);
				lv++;
				enhNoHp();
				// The incremented lv is not written to the save in this method; only the charaBox
				// call follows enhNoHp.
				CommonStatus.charaBox.levelupUpdateCharaData(this);
		}

		//補正値＋１
		public void hoseiUp()
		{
				SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
				// Like levelUp, this starts from the saved hosei, not the field, and recomputes
				// stats without refilling HP.
				hosei = SaveManager.secureLoadLong(className + "_hosei", 0L);
				hosei++;
				enhNoHp();
				//コールバック
				CommonStatus.charaBox.updateCharaDataForPref(this);
		}
		
		//--------
		//遭遇した時の経験値。
		public long getEnemyExp()
		{
				// Passes getNextExp() and 20f to parApply, which elsewhere in this class is fed
				// percentages where 100 keeps the value.
				long enemyExp = CommonFunc.parApply(getNextExp(),20f);
				return enemyExp;
		}
		
		//被ダメージ量
		public long getHiDamage()
		{
				// Damage taken equals maxHp minus current HP, e.g. 100 max and 70 current give 30.
				return (maxHp - hp);
		}
		
		//強さ判定
		public long getStrength()
		{
				// Sums the raw stat fields, so the percentage multipliers applied by getStr and
				// the other getters are not counted.
				long enemyExp = 0L;
				enemyExp += maxHp;
				enemyExp += str;
				enemyExp += def;
				enemyExp += spd;
				enemyExp += mgc;
				enemyExp += mdf;

				return enemyExp;
		}
	
		//----------------------------------------------------------------//
		//急所率取得
		public int getKyusyoPar()
		{
				//仮仕様
				int potPar = ELE_BEAST;
				return potPar;
		}
	
		//----------------------------------------------------------------//
		//合計コスト取得
		public int getItemsCost()
		{
				int costAll = 0;
				// Adds up the cost of each equipped item; with no items the result is 0.
				foreach(ItemBase item in items) {
						costAll += item.cost;
				}
				return costAll;
		}
}
