/*
 * Keeps the player's owned characters and the party lists for adventure and versus play, saves
 * them through SaveManager, and finds versus opponents through NCMB. The constructor loads each
 * owned character from its saved class name, then adds the HP and PP regained since the last saved
 * timestamps. Before a battle, applyBattleDataForBouken or applyBattleDataForTaisen points
 * battleMember and battleEnemys at one pair of lists. For versus play, updateTaisenData publishes
 * the party, and createEnemysDataForDBStep1 fetches the ban list and passes it to Step2, which
 * picks an opponent and rebuilds that opponent's party. updateTaisenData and Step2 report success
 * by setting a fixed string field on TaisenBattleStartButtonScript.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Globalization;
using NCMB;

public class CharaBox {
	/// <summary>
	/// Every owned character. loadCharaDataForPref rebuilds this list, and the add and update
	/// methods append a class only when its name is not yet in the saved charaClassNames list.
	/// </summary>
	public List<CharaBase> charas = new List<CharaBase>();
	public List<CharaBase> boukenMember = new List<CharaBase>();
	public List<CharaBase> boukenEnemys = new List<CharaBase>();
	public List<CharaBase> taisenMember = new List<CharaBase>();
	public List<CharaBase> taisenEnemys = new List<CharaBase>();
	/// <summary>
	/// The apply methods make battleMember and battleEnemys refer to the same List objects as the
	/// adventure or versus pair, so an edit made through either name affects both.
	/// </summary>
	public List<CharaBase> battleMember = new List<CharaBase>();
	public List<CharaBase> battleEnemys = new List<CharaBase>();
	public CharaBase selectChara;
	/// <summary>
	/// Starts true and is set to false only by endLoad; startLoad never sets it back to true.
	/// </summary>
	public bool loading = true;
	
	public bool initComplete = false;

	/// <summary>
	/// loadCharaData runs synchronously, so initComplete becomes true only after the owned
	/// characters, HP and PP have all been loaded.
	/// </summary>
	public CharaBox(){
		loadCharaData ();
		initComplete = true;
	}

	/// <summary>
	/// Assigns references on CommonStatus.charaBox rather than on this instance, so the shared box
	/// changes whichever instance makes the call.
	/// </summary>
	public void applyBattleDataForBouken(){
		CommonStatus.charaBox.battleMember = CommonStatus.charaBox.boukenMember;
		CommonStatus.charaBox.battleEnemys = CommonStatus.charaBox.boukenEnemys;
	}
	
	//nullになってしまうバグ対応で応急処置
	public void optimumBoukenMember(){
		// Removes null slots and then renumbers memberIndex to match list position, e.g. [A, null,
		// B] becomes [A, B] with A=0 and B=1.
		boukenMember.RemoveAll (x => x == null);
		
		int i = 0;
		foreach( CharaBase c in boukenMember ){
			c.memberIndex = i;
			Debug.Log ( c.name + "memberIndex=" + c.memberIndex );
			i++;
		}
	}

	public void applyBattleDataForTaisen(){
		CommonStatus.charaBox.battleMember = CommonStatus.charaBox.taisenMember;
		CommonStatus.charaBox.battleEnemys = CommonStatus.charaBox.taisenEnemys;
	}

	public int getSeizonBattleMember(){
		// Counts the members whose hp is above zero; every entry must be non-null, because x.hp is
		// read for each one.
		List<CharaBase> charas = battleMember.FindAll (x => x.hp > 0);
		if (charas == null)
						return 0;
				else
						return charas.Count;
	}

	public void testMessage(){
		foreach(CharaBase chara in charas){
		}
	}

	public void initStatusTaisenMember(){
		foreach(CharaBase chara in taisenMember ){
			chara.initStatus ();
		}
	}

	public void initStatusBoukenMember(){
		foreach(CharaBase chara in boukenMember ){
			chara.initStatus ();
		}
	}
	
	/// <summary>
	/// Sum of getStrength over the versus party. It is published as Strength and is the base of the
	/// opponent search cap.
	/// </summary>
	public long getTaisenMemberStrength(){
		long strength = 0;
		foreach(CharaBase chara in taisenMember ){
			strength = strength + chara.getStrength();
		}
		return strength;
	}
	
	/// <summary>
	/// Sums getCost over the versus party; an empty party gives 0. getBoukenMemberCost does the
	/// same for the adventure party.
	/// </summary>
	public int getTaisenMemberCost(){
		int cost = 0;
		foreach(CharaBase chara in taisenMember ){
			cost = cost + chara.getCost();
		}
		return cost;
	}

	public int getBoukenMemberCost(){
		int cost = 0;
		foreach(CharaBase chara in boukenMember ){
			cost = cost + chara.getCost();
		}
		return cost;
	}
	
	public long getSearchStrengthLessThanParam(){
		//対戦相手検索用のランダム数値作成（0～99）
		long param = UnityEngine.Random.Range(0,100);
		return param;
	}

	/// <summary>
	/// Search cap for opponents: own strength plus a random 0 to 99, e.g. a strength of 500 with a
	/// roll of 37 allows opponents up to 537.
	/// </summary>
	public long getEnemySearchStrengthLessThanValue(){
		return getTaisenMemberStrength() + getSearchStrengthLessThanParam();
	}
	
	/// <summary>
	/// The loss score is the negated strength of the player's own versus party, e.g. a total of 300
	/// gives -300.
	/// </summary>
	public long getTaisenLoseScore(){
		long score = 0;
		foreach(CharaBase chara in taisenMember ){
			score = score + chara.getStrength();
		}
		//負け
		score = (-1) * score;
		return score;
	}

	/// <summary>
	/// The win score is the total strength of the rebuilt opponent party, so it depends on
	/// createEnemysDataForDBStep2 having filled taisenEnemys.
	/// </summary>
	public long getTaisenWinScore(){
		long score = 0;
		foreach(CharaBase chara in taisenEnemys ){
			score = score + chara.getStrength();
		}
		return score;
	}

	/// <summary>
	/// Publishes the versus party to the NCMB TaisenData class, updating the player's record or
	/// creating one when none exists. For member index i it writes Name, ClassName, Lv and Hosei
	/// with i appended, and for each held item j it writes the Mochimono{i}Name{j}, ClassName and
	/// Hosei fields that createEnemysDataForDBStep2 reads back. A query or save error shows an
	/// error popup and calls endLoad; on success, only the pass field is set here.
	/// </summary>
	public void updateTaisenData(){
		startLoad ();
		NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("TaisenData");
		SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
		query.WhereEqualTo ( "PlayerID", CommonStatus.getId () );
		query.FindAsync((List<NCMBObject> objectList ,NCMBException e) => {
			if(e != null){
				createUpdateErrorMessage("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
				endLoad();
			}else{
				// When several records share this PlayerID, only the first one returned is
				// updated.
				if(objectList.Count != 0){
					objectList[0]["PlayerName"] = CommonStatus.getPlayerName();
					objectList[0]["Strength"] = getTaisenMemberStrength();
					objectList[0]["AppVer"] = CommonStatus.appVer;
					int i = 0;
					foreach(CharaBase c in CommonStatus.charaBox.taisenMember){
						objectList[0]["Name"+i] = c.name;
						objectList[0]["ClassName"+i] = c.className;
						objectList[0]["Lv"+i] = c.lv;
						objectList[0]["Hosei"+i] = c.hosei;

						int j = 0;
						foreach(ItemBase item in c.items){
							objectList[0]["Mochimono" + i + "Name" + j] = item.name;
							objectList[0]["Mochimono" + i + "ClassName" + j] = item.className;
							objectList[0]["Mochimono" + i + "Hosei" + j] = item.hosei;
							j++;
						}
						// Items the member no longer holds are cleared, up to the three that rivals read.
						for(; j < 3; j++){
							objectList[0]["Mochimono" + i + "ClassName" + j] = string.Empty;
						}

						i++;
					}
					objectList[0].SaveAsync((NCMBException expection) =>{
					if(expection != null){
						createUpdateErrorMessage("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
						endLoad();
					}else{
						TaisenBattleStartButtonScript.taisenMemberUpdatePass = "dfJejianx32A";
					}
					});
				}else{
					//データが存在しなかった場合は、データを新規作成する
					NCMBObject testClass = new NCMBObject("TaisenData");
					testClass["PlayerID"] = CommonStatus.getId ();
					testClass["PlayerName"] = CommonStatus.getPlayerName ();
					testClass["Strength"] = getTaisenMemberStrength();
					testClass["AppVer"] = CommonStatus.appVer;

					int i = 0;
					foreach(CharaBase c in CommonStatus.charaBox.taisenMember){
						testClass["ClassName"+i] = c.className;
						testClass["Name"+i] = c.name;
						testClass["Lv"+i] = c.lv;
						testClass["Hosei"+i] = c.hosei;

						// A new record has no older item fields, so unused slots are simply left
						// out; Step2 skips any item whose slot field is missing or empty.
						int j = 0;
						foreach(ItemBase item in c.items){
							testClass["Mochimono" + i + "Name" + j] = item.name;
							testClass["Mochimono" + i + "ClassName" + j] = item.className;
							testClass["Mochimono" + i + "Hosei" + j] = item.hosei;
							j++;
						}

						i++;
					}

					testClass.SaveAsync((NCMBException expection) =>{
					if(expection != null){
						createUpdateErrorMessage("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
						endLoad();
					}else{
						TaisenBattleStartButtonScript.taisenMemberUpdatePass = "dfJejianx32A";
					}
					});
					
				}
			}
		});
	}
	
	/// <summary>
	/// Fetches every BanList record, collects their PlayerID values and passes them to
	/// createEnemysDataForDBStep2. A failed fetch shows the error popup and the chain stops there.
	/// </summary>
	public void createEnemysDataForDBStep1(){
		startLoad ();
		NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("BanList");
		query.FindAsync((List<NCMBObject> objectList ,NCMBException e) => {
			if(e != null){
				createUpdateErrorMessage("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
				endLoad();
			}else{
				if(objectList.Count != 0){
					List<string> notEqualPlayerIds = new List<string>();
					foreach(NCMBObject o in objectList){
						string id = (string) o["PlayerID"] ;
						notEqualPlayerIds.Add (id );
						Debug.Log ( "Ban: PlayerID: " + id );
					}
					createEnemysDataForDBStep2(notEqualPlayerIds);
				}else{
					// With nobody banned, matching goes on with no exclusions.
					createEnemysDataForDBStep2(new List<string>());
				}
			}
		});
	}
	
	/// <summary>
	/// Picks one versus opponent from TaisenData and rebuilds that opponent's three-member party
	/// into taisenEnemys, excluding the player and every banned id.
	/// </summary>
	public void createEnemysDataForDBStep2(List<string> notEqualPlayerIds){
		startLoad ();
		NCMBQuery<NCMBObject> query = new NCMBQuery<NCMBObject>("TaisenData");
		SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
		query.WhereNotEqualTo ( "PlayerID", CommonStatus.getId () );//自分は除く
		// The server returns at most 10 records with Strength at or below the cap, strongest first
		// and, among equal strengths, most recently updated first. Banned players are removed
		// afterwards on the client, so fewer than 10 candidates can remain.
		query.WhereLessThanOrEqualTo ( "Strength", getEnemySearchStrengthLessThanValue() );
		query.OrderByDescending ( "Strength" );
		query.AddDescendingOrder ( "updateDate" );
		query.Limit = 10 ;
		query.FindAsync((List<NCMBObject> objectList ,NCMBException e) => {
			if(e != null){
				createUpdateErrorMessage("【通信エラー】\n電波の良いところでゲームを行ってください。\nタイトルに戻ります。");
				endLoad();
			}else{
				if(objectList.Count != 0){
					
					//BanListで取得したプレイヤーのデータを除く
					foreach(string notEqualPlayerId in notEqualPlayerIds){
						Debug.Log ( notEqualPlayerId + "のフィルタリング" );
						objectList = objectList.FindAll((x)=>{return !( ((string) x["PlayerID"]).Equals( notEqualPlayerId ) );});
					}
					
					if(objectList.Count != 0){
						//指定強さ範囲内の相手からランダムに選出する
						int index = UnityEngine.Random.Range(0,objectList.Count);
						string enemyPlayerID = (string) objectList[index]["PlayerID"];
						Debug.Log ( "enemyPlayerID: " + enemyPlayerID );
						NCMBObject enemyData = objectList.Find((x)=>{return enemyPlayerID.Equals( (string) x["PlayerID"] ); });
						taisenEnemys = new List<CharaBase>();
						
						
						
						// A name that cannot be read as a string falls back to a default display
						// name, and the match goes on.
						try{
							string enemyPlayerName = (string) enemyData["PlayerName"];
							BattleEnemyPlayerNameScript.enemyPlayerName = enemyPlayerName;
						}catch(Exception e2){
							Debug.Log ( e2.Message );
							Debug.Log("DBに変な名前が登録されている");
							BattleEnemyPlayerNameScript.enemyPlayerName = "名無し";
						}
						
						// Exactly three members are rebuilt, so the opponent record must carry
						// ClassName, Lv and Hosei for indices 0 to 2.
						for(int i = 0; i < 3 ; i++){
							string enemyName = (string) enemyData["ClassName" + i];
							long enemyLv = (long) enemyData["Lv" + i ];
							long enemyHosei = (long) enemyData["Hosei" + i ];
							CharaBase enemy = null;
							try{
								Type type = System.Type.GetType(enemyName);
								// Only a concrete CharaBase subclass is accepted, and it must have
								// a constructor taking (long lv, long hosei), as the character
								// classes in these files do.
								if(type == null || type.IsAbstract || !typeof(CharaBase).IsAssignableFrom(type)){
									throw new ArgumentException("キャラクタークラスではありません: " + enemyName);
								}
								enemy = (CharaBase) Activator.CreateInstance(type,enemyLv,enemyHosei);
							}catch(Exception e3){
								Debug.Log ( "このバージョンにないキャラクタークラスが登録されている可能性があります。代わりにダミーデータを作ります。" );
								Debug.Log ( e3.Message );
								// An unknown or invalid class name is replaced by a Chara00057 at
								// level 12 with hosei 0, so one bad entry does not stop the rest
								// of the party.
								enemy = new Chara00057(12,0);
							}
							
							// memberIndex records the slot, 0 to 2, that the member came from.
							enemy.memberIndex = i;
							
							for(int k=0;k<3;k++){
								// Each item slot is tried on its own, so a failure drops only that
								// item and the member is still added.
								try{
									Debug.Log ( "i=" + i + " itemIndex=" + k);
									Debug.Log ( "Mochimono" + i + "ClassName" + k);
									// A slot whose class name is null or empty is skipped;
									// updateTaisenData writes empty strings to clear slots that a
									// member no longer fills.
									if(enemyData["Mochimono" + i + "ClassName" + k] != null){
										string itemName = (string) enemyData["Mochimono" + i + "ClassName" + k];
										if( itemName != null && !string.Empty.Equals( itemName ) ){
										
											long itemHosei = (long) enemyData["Mochimono" + i + "Hosei" + k ];
											Type type = System.Type.GetType(itemName);
											if(type == null || type.IsAbstract || !typeof(ItemBase).IsAssignableFrom(type)){
												throw new ArgumentException("アイテムクラスではありません: " + itemName);
											}

											// Items are built with the argument 1 and then given
											// the stored hosei, so only the class and hosei carry
											// over from the record.
											ItemBase itemBase = (ItemBase) Activator.CreateInstance(type,1);
											itemBase.hosei = itemHosei;
											enemy.items.Add(itemBase);
										}
									}
								}catch(Exception e4){
									Debug.Log( e4.Message );
									Debug.Log( "フィールドがないためアイテム追加をスキップ" );
								}
							}
						
							taisenEnemys.Add (enemy);
						}
						TaisenBattleStartButtonScript.createEnemysDataPass = "Jinix8AXips1a";
					}else{
						// When every candidate was banned, only the error popup is shown and the
						// pass field is left unset.
						TojiruPopupScript.createDBError("対戦可能な相手が見つかりませんでした。\n貴方が強すぎるか、対戦相手に選ばれたプレイヤーが皆BANされています。\n制作者に連絡ください。\nタイトルに戻ります");
					}
				}else{
					Debug.Log ( "データが存在しないため、ダミーデータを敵とします" );
					TojiruPopupScript.create("対戦可能な相手が見つかりませんでした。意図しない挙動なので、制作者に連絡ください。\nタイトルに戻ります");
					// A fixed party of three at levels 10000, 30000 and 50000 becomes the
					// opponent, and the pass field is still set, so play can continue behind the
					// popup.
					taisenEnemys = new List<CharaBase>();
					taisenEnemys.Add (  new Chara00001(10000,1) );
					taisenEnemys.Add (  new Chara00007(30000,2) );
					taisenEnemys.Add (  new Chara00011(50000,0) );
					TaisenBattleStartButtonScript.createEnemysDataPass = "Jinix8AXips1a";
				}
			}
		});
	}
	
	public void addCharaData(CharaBase chara){
		addCharaDataForPref (chara);
	}
	
	/// <summary>
	/// For a class that is new, appends it to the saved comma-separated charaClassNames list and to
	/// charas. For a class already owned, the instance in charas gets hoseiUp instead, and its new
	/// hosei is copied onto the passed object so the caller sees the raised value. Only the name
	/// list is saved for a new character; loadCharaDataForPref reads its lv and hosei with defaults
	/// of 1 and 0.
	/// </summary>
	public void addCharaDataForPref(CharaBase chara){
		//クラス名一覧の方を更新
		SaveManager.switchSaveGroup (SaveManager.SG_CHARABOX);
		string charaClassNames = SaveManager.secureLoadString ("charaClassNames", null);
		string[] charaClassName = charaClassNames.Split (','); 
		List<string> charaNames =  new List<string> (charaClassName);
		// Exact, case-sensitive match on the whole class name, e.g. Chara00001 does not match
		// Chara000011.
		string hitClassName = charaNames.Find ((x) => {return 	x.Equals (chara.className); });
		if ( hitClassName == null || string.Empty.Equals( hitClassName) ){
			Debug.Log ( chara.name + "をcharaClassNamesに追加しました。");
			// Appending with a leading comma assumes the stored list is not empty;
			// loadCharaDataForPref ensures this by seeding three starting names.
			charaClassNames = charaClassNames + "," + chara.className;
			Debug.Log ( chara.name + "追加後：" + charaClassNames);
			SaveManager.switchSaveGroup(SaveManager.SG_CHARABOX);
			SaveManager.secureSave("charaClassNames",charaClassNames);
			SaveManager.saveExec();
			charas.Add (chara);
		}else{
			//既に所持しているのであれば追加の代わりに限界突破
			CharaBase c = charas.Find((x) => {return x.className.Equals (chara.className); });
			if( c != null){
				//限界突破のみ行う
				c.hoseiUp();
				chara.hosei = c.hosei;
			}else{
				TojiruPopupScript.create("キャラ追加エラー00001");
			}
		}
	}

	/// <summary>
	/// levelupUpdateCharaData, updateCharaData and their ForPref forms all end in
	/// updateCharaDataForPref, so a level-up is saved the same way as any other change.
	/// </summary>
	public void levelupUpdateCharaData(CharaBase chara){
		levelupUpdateCharaDataForPref (chara);
	}
	
	public void levelupUpdateCharaDataForPref(CharaBase chara){
		updateCharaData (chara);
	}
	
	public void updateCharaData(CharaBase chara){
		updateCharaDataForPref (chara);
	}

	/// <summary>
	/// When the class is already owned, the instance found in charas is saved, not the passed
	/// object, which then only supplies the class name; changes must be made on the owned instance
	/// to be stored. A class not yet owned is appended to the name list, and the passed object's
	/// lv, exp, hosei and hp are saved before it is added to charas.
	/// </summary>
	public void updateCharaDataForPref(CharaBase chara){
		//クラス名一覧の方を更新
		SaveManager.switchSaveGroup (SaveManager.SG_CHARABOX);
		// Unlike addCharaDataForPref, a missing list falls back to the same three starting classes
		// that loadCharaDataForPref seeds.
		string charaClassNames = SaveManager.secureLoadString ("charaClassNames", "Chara00001,Chara00002,Chara00007");
		string[] charaClassName = charaClassNames.Split (','); 
		List<string> charaNames =  new List<string> (charaClassName);
		string hitClassName = charaNames.Find ((x) => {return 	x.Equals (chara.className); });
		if ( hitClassName == null || string.Empty.Equals( hitClassName) ){
			charaClassNames = charaClassNames + "," + chara.className;
			SaveManager.secureSave ("charaClassNames", charaClassNames);
			SaveManager.saveExec ();
			//保存の処理
			chara.saveLv ();
			chara.saveExp ();
			chara.saveHosei();
			chara.saveHp ();
			charas.Add (chara);
		}else{
			CharaBase c = charas.Find((x) => {return x.className.Equals (chara.className); });
			if( c != null){
				//保存の処理
				c.saveLv ();
				c.saveExp ();
				c.saveHosei ();
				c.saveHp ();
			}else{
				TojiruPopupScript.create("キャラ追加エラー00001");
			}
		}
	}
	
	public void loadCharaData(){
		loadCharaDataForPref ();
	}

	public void loadCharaDataForPref(){
		startLoad ();
		// charas is replaced with a new list, so instances taken from the old list elsewhere are
		// no longer the ones later updates find.
		charas = new List<CharaBase> ();
		SaveManager.switchSaveGroup (SaveManager.SG_CHARABOX);
		string charaClassNames = SaveManager.secureLoadString ("charaClassNames", null);
		if (charaClassNames == null) {
			charaClassNames = "Chara00001,Chara00002,Chara00007";
			SaveManager.secureSave ("charaClassNames", charaClassNames);
			SaveManager.saveExec ();
		}
		string[] charaClassName = charaClassNames.Split (','); 
		
		// Each name is resolved by reflection and must name a CharaBase class with a (long, long)
		// constructor. The constructor sets the base stats, and the load calls then restore the
		// saved state.
		foreach (string className in charaClassName) {
			long lv = SaveManager.secureLoadLong (className + "_lv", 1);
			long hosei = SaveManager.secureLoadLong (className + "_hosei", 0);
			Type type = System.Type.GetType (className);
			CharaBase chara = (CharaBase)Activator.CreateInstance (type, lv, hosei);
			chara.loadLv ();
			chara.loadHosei ();
			chara.loadHp ();
			chara.loadExp ();
			chara.loadPP ();//ppデータ追加
			charas.Add (chara);
		}
		// Regeneration runs after loadHp and loadPP, so the time since the last timestamps is
		// added to the stored values instead of being overwritten by them.
		updateHpData ();
		updatePPData ();
		endLoad ();
	}

	public void createUpdateErrorMessage(string message){
		TojiruPopupScript.createDBError (message);
	}
	
	public void startLoad(){
		CommonFunc.syorityuCreate();
	}

	/// <summary>
	/// endLoad is the only place loading becomes false, and every NCMB error path calls it.
	/// </summary>
	public void endLoad(){
		loading = false;
		CommonFunc.syorityuDestory();
		testMessage ();
	}

	/// <summary>
	/// Restores 1 HP per whole minute since lastTime to every character below maxHp, capped at
	/// maxHp, e.g. 90 seconds later a character at 20 of 25 HP goes to 21. Characters already at
	/// full HP are neither changed nor saved. lastTime is rewritten to now at the end, so seconds
	/// short of a full minute are not carried over.
	/// </summary>
	public void updateHpData (){
		//hpの更新をかける前に保存
		//前回保存日時
		SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
		string lastTime = SaveManager.secureLoadString ("lastTime", null);
		// On the first run the timestamp is set to now, so no time has passed and nothing is
		// restored.
		if (lastTime == null) {
			lastTime = DateTime.Now.ToString (CultureInfo.InvariantCulture);
			SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
			SaveManager.secureSave ("lastTime", DateTime.Now.ToString (CultureInfo.InvariantCulture));
		}
		
		// lastTime is written and parsed in the invariant culture, so a change of the device's
		// culture between saves still reads it.
		TimeSpan ts = DateTime.Now - DateTime.Parse ( lastTime, CultureInfo.InvariantCulture );
		double totalSec = ts.TotalSeconds;
		// The cast to long comes before the division and truncates toward zero, e.g. 179.9 seconds
		// gives 179, then 2 minutes.
		long totalMin = (long)totalSec /60 ;
		
		SaveManager.switchSaveGroup (SaveManager.SG_CHARABOX);
		foreach(CharaBase chara in charas){
			if(chara.hp < chara.maxHp){
				chara.hp = chara.hp + totalMin;
				if(chara.hp > chara.maxHp){
					chara.hp = chara.maxHp;
				}
				SaveManager.secureSave( chara.className + "_hp" , chara.hp);
			}
		}
		SaveManager.saveExec ();
		
		//次回保存するやつを記録
		SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
		SaveManager.secureSave ("lastTime", DateTime.Now.ToString (CultureInfo.InvariantCulture));
		SaveManager.saveExec ();
		
	}

	/// <summary>
	/// Sets hp to maxHp for each listed character and saves each one; charas is affected only
	/// through the instances passed in.
	/// </summary>
	public static void hpZenkaihuku( List<CharaBase> targetCharas ){
		foreach(CharaBase chara in targetCharas){
			chara.hp = chara.maxHp;
			chara.saveHp ();
		}
	}

	/// <summary>
	/// Refills every skill's pp to ppMax, then saves once per character after all its skills are
	/// set.
	/// </summary>
	public static void ppZenkaihuku( List<CharaBase> targetCharas ){
		foreach(CharaBase chara in targetCharas){
			foreach(SkillBase skill in chara.skills ){
				skill.pp = skill.ppMax ;
			}
			chara.savePP ();
		}
	}

	/// <summary>
	/// Uses its own timestamp key, separate from the HP one, and restores 1 PP per full 10 minutes
	/// to every skill below ppMax, capped at ppMax, e.g. 25 minutes gives 2 PP. Under 10 minutes it
	/// returns before the timestamp is rewritten, so time keeps adding up toward the next call.
	/// Otherwise the timestamp resets to now, and the leftover 5 minutes of the example are not
	/// kept.
	/// </summary>
	public void updatePPData (){
		//前回保存日時
		SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
		string lastTime = SaveManager.secureLoadString ("lastTime_ForPP", null);
		if (lastTime == null) {
			lastTime = DateTime.Now.ToString (CultureInfo.InvariantCulture);
			SaveManager.secureSave ("lastTime_ForPP", DateTime.Now.ToString (CultureInfo.InvariantCulture));
			SaveManager.saveExec ();
		}
		
		TimeSpan ts = DateTime.Now - DateTime.Parse ( lastTime, CultureInfo.InvariantCulture );
		double totalSec = ts.TotalSeconds;
		long totalMin = (long)totalSec /60 ;
		if (totalMin < 10)//10分は経過しないと回復しない
			return;
		
		// totalMin / 10 is long division done before the conversion to double, so the value is
		// already whole, e.g. 37 minutes gives 3.0.
		double addPPVal = totalMin / 10;

		SaveManager.switchSaveGroup (SaveManager.SG_CHARABOX);
		foreach(CharaBase chara in charas){
			foreach(SkillBase skill in chara.skills ){
				if(skill.pp < skill.ppMax){
					Debug.Log ( "キャラ：" + chara.name + " スキル : " + skill.name  + " PP " + addPPVal + " 回復" );
					skill.pp = skill.pp + (int)addPPVal;
					if(skill.pp > skill.ppMax){
						skill.pp = skill.ppMax;
					}
					// PP is saved under both the character and the skill class, so the same skill
					// on two characters keeps separate values.
					SaveManager.secureSave( chara.className + "_" + skill.className + "_" + "pp" , skill.pp);
				}
			}
		}
		SaveManager.saveExec ();
		
		//次回保存するやつを記録
		SaveManager.switchSaveGroup (SaveManager.SG_COMMON);
		SaveManager.secureSave ("lastTime_ForPP", DateTime.Now.ToString (CultureInfo.InvariantCulture));
		SaveManager.saveExec ();
	}
	
}
