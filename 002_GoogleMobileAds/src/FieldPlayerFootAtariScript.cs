/*
 * Handles the player's foot collider on the field. Entering the event map or any GoFieldScript
 * trigger changes scene, and standing on a move tile lets the tile move the player. Standing in
 * the encounter map may start a wild battle: one enemy is drawn from a FieldEncountBase class
 * named by the tile or collider, encountFlg is cleared and the encounter mask is shown. Update
 * then counts to encountAnimeTime before loading the party and switching to the Battle scene.
 * Update does nothing while either field animation flag is set.
 */
using UnityEngine;
using Nostalgia;
using Nostalgia.Field;

public class FieldPlayerFootAtariScript : MonoBehaviour {
    public GameObject player;

    public static bool encountAnimeFlg;
    public int encountAnimeTime;
    public int encountAnimeTimeCnt;


    // Use this for initialization
    void Start ()
    {
        // Found by name, so the scene needs an object named Player.
        player = GameObject.Find("Player");
        encountAnimeFlg = false;
        // Set here on every Start, overriding any Inspector value; encountAnimeTimeCnt starts at
        // the int default of 0.
        encountAnimeTime = 35;
    }

    // Update is called once per frame
    void Update()
    {
        if (FieldStartAnimeScript.fieldStartAnimeFlg ||
            FieldChangeAnimeScript.fieldChangeAnimeFlg) {
            return;
        }

        if (encountAnimeFlg) {
            // The count goes from 0 to 35, so battle setup runs on the 36th Update after the mask
            // appears.
            if (encountAnimeTime > encountAnimeTimeCnt) {
                encountAnimeTimeCnt++;
            } else {
                CommonStatus.battleFlg = true;
                CommonStatus.battleMode = CommonStatus.BATTLE_MODE_YASEI;

                //冒険メンバーの読み込み  
                CommonStatus.charaBox.initStatusBoukenMember();

                //戦闘専用のキャラ情報を反映  
                CommonStatus.charaBox.applyBattleDataForBouken();

                //シーン変更
                SceneChanger.goSceneAsBackable("Battle");
            }
        }
    }

    void OnTriggerEnter2D(Collider2D col) {
        if (col.gameObject.name.Equals("物マップ")) {
        }
        if (col.gameObject.name.Equals("イベントマップ")) {
            Debug.Log("OnTriggerEnter2D イベントマップ Hit");
            // A hit with no tile at the contact point has no tile scene exit.
            if (col.GetTile() != null) {
                GoFieldTileScript tileScript = col.GetTile().GetComponent<GoFieldTileScript>();
                if (tileScript != null) {
                    tileScript.goNextScene();
                }
            }
        }

        // Any trigger carrying GoFieldScript also changes scene, whatever its name.
        GoFieldScript gf = col.GetComponent<GoFieldScript>();
        if (gf != null) {
            gf.goNextScene();
        }

        tileScriptExecForTriggerEnter2D(col);
    }

    void OnTriggerStay2D(Collider2D col) {
        // Rolls on every OnTriggerStay2D call while inside the encounter map, not once per tile
        // entered.
        if (col.gameObject.name.Equals("エンカウントマップ")) {
            encount(col);
        }
        tileScriptExecForTriggerStay2D(col);
    }

    void OnTriggerExit2D(Collider2D col) {
        tileScriptExecForTriggerExit2D(col);
    }

    /// <summary>
    /// エンカウント判定  
    /// </summary>
    /// <param name="col"></param>
    public void encount(Collider2D col) {
        // encountFlg is cleared after a successful roll, so no further roll starts until it is set
        // again.
        if (!FieldControl.encountFlg) {
            //戦闘禁止モード  
            return;
        }

        //変数の初期化  
        string encountClassName = string.Empty;
        int encountPar = 0;
        int encountParMax = 0;

        //エンカウント情報の判定0  
        if (col.GetTile() != null) {
            FieldEncountTileScript encountScript = col.GetTile().GetComponent<FieldEncountTileScript>();
            if (encountScript != null) {
                encountClassName = encountScript.encountClassName;
                encountPar = encountScript.encountPar;
                encountParMax = encountScript.encountParMax;
            }
        }
        //エンカウント情報の判定1  
        FieldEncountScript encountScript1 = col.GetComponent<FieldEncountScript>();
        // A FieldEncountScript on the collider itself overrides the tile values when both exist.
        if (encountScript1 != null) {
            encountClassName = encountScript1.encountClassName;
            encountPar = encountScript1.encountPar;
            encountParMax = encountScript1.encountParMax;
        }

        // Int Random.Range(1, max) returns 1 to max-1. For example, encountPar 5 with
        // encountParMax 101 gives 5 chances in 100 per roll.
        int par = UnityEngine.Random.Range(1, encountParMax);
        if (par <= encountPar) {

            //動的にクラス生成  
            System.Type type = System.Type.GetType(encountClassName);

            //エンカウント情報のインスタンス生成  
            FieldEncountBase fieldEncount = (FieldEncountBase)System.Activator.CreateInstance(type);
            // encountClassName is resolved by Type.GetType, so it must name a type found by that
            // name that derives from FieldEncountBase.
            createEnemy(fieldEncount);

            FieldControl.encountFlg = false;
            encountMaskCreate();

            //戦闘BGM開始  
            AudioScript.startBGM_Taisen();
        }
    }

    /// <summary>
    /// エンカウント前のマスク  
    /// </summary>
    public void encountMaskCreate() {
        CommonFunc.createPrefab(GameObject.Find("Boad"), "Encount/EncountMask");
        // Setting this static flag starts the countdown in Update.
        encountAnimeFlg = true;
    }

    /// <summary>
    /// 敵作成  
    /// </summary>
    /// <param name="fieldEncount"></param>
    public void createEnemy(FieldEncountBase fieldEncount) {

        // Range(0, Count) picks one index of encountCharas; with 3 entries it returns 0, 1 or 2,
        // so the list must not be empty.
        int par = UnityEngine.Random.Range(0, fieldEncount.encountCharas.Count);
        CommonStatus.charaBox.boukenEnemys = new System.Collections.Generic.List<CharaBase>();
        // boukenEnemys is replaced with a new list holding just this one enemy.
        CommonStatus.charaBox.boukenEnemys.Add(fieldEncount.encountCharas[par]);
    }



    /// <summary>
    /// トリガーEnter 
    /// </summary>
    /// <param name="col"></param>
    public void tileScriptExecForTriggerEnter2D(Collider2D col) {
        Tile tile = col.GetTile();

        if (tile != null) {
            CharaJumpMoveTileScript jumpMoveTileScript = tile.GetComponent<CharaJumpMoveTileScript>();
            if (jumpMoveTileScript != null) {
                //情報のやり取りが面倒いので、こちらのスクリプトではキャラ情報は抜く  
            }
        }
    }
    /// <summary>
    /// トリガーStay  
    /// </summary>
    /// <param name="col"></param>
    public void tileScriptExecForTriggerStay2D(Collider2D col) {
        Tile tile = col.GetTile();

        if (tile != null) {
            CharaMoveTileScript moveTileScript = tile.GetComponent<CharaMoveTileScript>();
            if (moveTileScript != null) {
                // Move tiles act on the object found as Player in Start.
                moveTileScript.moveTarget(player);
            }

            CharaJumpMoveTileScript jumpMoveTileScript = tile.GetComponent<CharaJumpMoveTileScript>();
            if (jumpMoveTileScript != null) {
                //情報のやり取りが面倒いので、こちらのスクリプトではキャラ情報は抜く  
            }
        }
    }
    /// <summary>
    /// トリガーExit  
    /// </summary>
    /// <param name="col"></param>
    public void tileScriptExecForTriggerExit2D(Collider2D col) {
        Tile tile = col.GetTile();

        if (tile != null) {
            CharaJumpMoveTileScript jumpMoveTileScript = tile.GetComponent<CharaJumpMoveTileScript>();
            if (jumpMoveTileScript != null) {
                //情報のやり取りが面倒いので、こちらのスクリプトではキャラ情報は抜く  
            }
        }
    }

}
