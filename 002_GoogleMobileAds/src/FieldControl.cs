/*
 * Drives the player on a field map. Each frame Update first waits out the field animations, a wait
 * counter, a running jump and a short collision delay. It then copies the player position into
 * CommonStatus and calls the inherited control(). The flick overrides pick a pose through the
 * chara* methods, which also store the facing in CommonStatus.playerDirect, and they move the
 * player by a speed step from that stored position. The stored facing then drives the arrow hit
 * box, jumps and the release pose. Once colliderStarted is set, collisions start scene change
 * tiles, NPC events, push objects and jump tiles, and pinches change the map camera's zoom.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Nostalgia;

/// <summary>
/// フィールド操作クラス
/// </summary>
public class FieldControl : ControlBase {

#region inOutMember
    /// <summary>
    /// 出力用 エンカウントフラグ
    /// </summary>
    public static bool encountFlg;
#endregion///////////////////////////////////
#region inputMember
    /// <summary>
    /// These are passed with the active scene name to CommonStatus.loadMapPosition in initPosition.
    /// </summary>
    public float defX;
    public float defY;
    public float defZ;

    /// <summary>
    /// This is the object named "Player", found in Start. Walking moves it, and setNowPosition
    /// reads it back each frame.
    /// </summary>
    private GameObject controlTarget;

    /// <summary>
    /// These are the step added per flick call. Start sets them to 0.06, 0.06 and 0, and negates
    /// them when reverseControl is set. Because spdZ starts at 0, up and down flicks with control3d
    /// move nothing unless spdZ is changed after Start.
    /// </summary>
    public float spdX;
    public float spdY;
    public float spdZ;

    /// <summary>
    /// When true, up and down flicks move along Z by spdZ instead of along Y by spdY.
    /// </summary>
    public bool control3d;
    /// <summary>
    /// When true, each flick chooses the opposite pose, and Start negates the speeds so the move
    /// matches that pose.
    /// </summary>
    public bool reverseControl;

    //オブジェクト
    public Animator playerAnim;

    /// <summary>
    /// Start finds this by name. updateAyeAtari moves it to the facing side, and OnCollisionEnter2D
    /// reads its FieldAyeAtariScript list.
    /// </summary>
    public GameObject ayeAtari;
    /// <summary>
    /// setNowPosition moves this onto the player every frame that reaches it.
    /// </summary>
    public GameObject playerFootAtari;

    /// <summary>
    /// zoomIn and zoomOut change its cameraZoom, and FieldCameraScript adds that value to the
    /// camera's z offset.
    /// </summary>
    public FieldCameraScript fieldCamera;

    //リリース防止フラグ
    public bool stop;
#endregion///////////////////////////////////
#region privateMember
    //システムフラグ
    // 静止フラグ
    public bool controlStop;
    /// <summary>
    /// Only the charaWalk* methods set this to true. OnCollisionEnter2D uses it so that NPCs which
    /// do not react to touch start their event only while the player walks.
    /// </summary>
    public bool walking;
    /// <summary>
    /// 待った計測用最大時間
    /// </summary>
    public int waitTime;
    /// <summary>
    /// 待った計測用カウンタ
    /// </summary>
    public int waitTimeCnt;

    /// <summary>
    /// ジャンプ中の移動量
    /// </summary>
    public float jumpSpd;
    /// <summary>
    /// ジャンプ用タイマ最大値
    /// </summary>
    public int jumpTime;
    /// <summary>
    /// ジャンプ用タイマカウンタ
    /// </summary>
    public int jumpTimeCnt;

    /// <summary>
    /// コリジョン判定遅延用の待ち時間
    /// </summary>
    public int colliderStartBufTime;
    /// <summary>
    /// コリジョン判定遅延用の待ち時間計測カウンタ
    /// </summary>
    public int colliderStartBufTimeCnt;
    /// <summary>
    /// コリジョン判定を開始しているかどうか
    /// </summary>
    public bool colliderStarted;
    #endregion
    /// <summary>
    /// カメラの移動量
    /// </summary>
    public float cameraX;
    /// <summary>
    /// カメラの移動量
    /// </summary>
    public float cameraY;
    /// <summary>
    /// カメラの移動量
    /// </summary>
    public float cameraZ;

    /// <summary>
    /// ズームスピード
    /// </summary>
    public float zoomSpd;

    /// <summary>
    /// Each zoom method checks its limit before stepping. With zoomSpd 0.2 the value can pass a
    /// limit by less than one step: from 2.4, zoomOut still adds and reaches about 2.6.
    /// </summary>
    public const float CAMERA_ZOOM_MAX = 2.5f;//プラスズームマックス
    public const float CAMERA_ZOOM_MIN = -5.0f;//マイナスズームマックス

// Start is called before the first frame update
    void Start () {
        // フィールド変更時だけの演出
        GameObject stageChangeAnime = CommonFunc.createPrefab(GameObject.Find("Boad"), "FieldChange/FieldStartAnime");
        // Update counts colliderStartBufTimeCnt up to this before it sets colliderStarted.
        // Starting from 0, the first counted frame raises the count to 1 and the next one sets the
        // flag, so contacts in between are ignored.
        colliderStartBufTime = 1;

        // Each object looked up by name must exist in the scene; GameObject.Find gives null
        // otherwise and later member access would throw.
        controlTarget = GameObject.Find("Player");

        ayeAtari = GameObject.Find("AyeAtari");
        playerFootAtari = GameObject.Find("PlayerFootAtari");

        fieldCamera = GameObject.Find("MapCamera").GetComponent<FieldCameraScript>();

        // The z speed of 0 means 3D-style up and down flicks do not move until something else sets
        // spdZ.
        spdX = 0.06f;
        spdY = 0.06f;
        spdZ = 0;

        if (reverseControl) {
            spdX = -spdX;
            spdY = -spdY;
            spdZ = -spdZ;
        }

        // Both updateAyeAtari and initAnime read CommonStatus.playerDirect, so the arrow box and
        // the standing pose match the facing stored when the field starts.
        initPosition();
        // This clears the moving flag that controlTargetTrancerate sets, so a new field starts
        // with it off.
        encountFlg = false;

        updateAyeAtari();
        initAnime();

        zoomSpd = 0.2f;
    }

    /// <summary>
    /// This asks CommonStatus to load the position for this scene, then puts the player at
    /// CommonStatus.playerX, playerY and playerZ as they stand after that call.
    /// </summary>
    public void initPosition() {
        CommonStatus.loadMapPosition(SceneManager.GetActiveScene().name, defX, defY, defZ);
        controlTarget.transform.position = new Vector3(CommonStatus.playerX, CommonStatus.playerY, CommonStatus.playerZ);
    }

    /// <summary>
    /// 矢印の向き毎に特定方向へアニメ変更
    /// </summary>
    public void initAnime() {
        // DIRECT_UP faces back and DIRECT_DOWN faces front. Any other value leaves the animation
        // unchanged.
        switch (CommonStatus.playerDirect) {
            case CommonStatus.DIRECT_UP:
                charaStandBack();
                break;
            case CommonStatus.DIRECT_RIGHT:
                charaStandRight();
                break;
            case CommonStatus.DIRECT_DOWN:
                charaStandFront();
                break;
            case CommonStatus.DIRECT_LEFT:
                charaStandLeft();
                break;
        }
    }

    /// <summary>
    /// 矢印用の当たり判定も向いた方向に合わせて再設定
    /// </summary>
    public void updateAyeAtari() {
        // The box sits 0.5 units from the player on the facing side and is thinned to 0.1 across
        // that direction. Facing right, for example, gives position (0.5, 0, 0) and scale (1, 0.1,
        // 1). Any other value leaves the box where it was.
        switch (CommonStatus.playerDirect) {
            case CommonStatus.DIRECT_UP:
                ayeAtari.transform.localPosition = new Vector3(0, 0.5f, 0);
                ayeAtari.transform.localScale = new Vector3(0.1f, 1, 1);
                break;
            case CommonStatus.DIRECT_RIGHT:
                ayeAtari.transform.localPosition = new Vector3(0.5f, 0, 0);
                ayeAtari.transform.localScale = new Vector3(1, 0.1f, 1);
                break;
            case CommonStatus.DIRECT_DOWN:
                ayeAtari.transform.localPosition = new Vector3(0, -0.5f, 0);
                ayeAtari.transform.localScale = new Vector3(0.1f, 1, 1);
                break;
            case CommonStatus.DIRECT_LEFT:
                ayeAtari.transform.localPosition = new Vector3(-0.5f, 0, 0);
                ayeAtari.transform.localScale = new Vector3(1, 0.1f, 1);
                break;
            default:

                break;
        }
    }

        /// <summary>
        /// Every chara* method sets walking, stores its facing in CommonStatus.playerDirect and
        /// plays one animation. DIRECT_UP uses the Back clips and DIRECT_DOWN the Front clips. The
        /// stand and jump variants clear walking.
        /// </summary>
        public void charaStandBack () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_UP;
            playerAnim.Play("モナーSBAnim");
        }

        public void charaStandRight () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_RIGHT;
            playerAnim.Play("モナーSRAnim");
        }

        public void charaStandFront () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_DOWN;
            playerAnim.Play("モナーSFAnim");
        }

        public void charaStandLeft () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_LEFT;
            playerAnim.Play("モナーSLAnim");
        }

        /// <summary>
        /// The walk variants are the only place walking becomes true.
        /// </summary>
        public void charaWalkBack () {
            walking = true;
            CommonStatus.playerDirect = CommonStatus.DIRECT_UP;
            playerAnim.Play("モナーWBAnim");
        }

        public void charaWalkRight () {
            walking = true;
            CommonStatus.playerDirect = CommonStatus.DIRECT_RIGHT;
            playerAnim.Play("モナーWRAnim");
        }

        public void charaWalkFront () {
            walking = true;
            CommonStatus.playerDirect = CommonStatus.DIRECT_DOWN;
            playerAnim.Play("モナーWFAnim");
        }

        public void charaWalkLeft () {
            walking = true;
            CommonStatus.playerDirect = CommonStatus.DIRECT_LEFT;
            playerAnim.Play("モナーWLAnim");
        }

        public void charaJumpBack () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_UP;
            playerAnim.Play("モナーJBAnim");
        }

        public void charaJumpRight () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_RIGHT;
            playerAnim.Play("モナーJRAnim");
        }

        public void charaJumpFront () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_DOWN;
            playerAnim.Play("モナーJFAnim");
        }

        public void charaJumpLeft () {
            walking = false;
            CommonStatus.playerDirect = CommonStatus.DIRECT_LEFT;
            playerAnim.Play("モナーJLAnim");
        }

    /// <summary>
    /// 指定時間を内部計測用に変換、カウンタはリセット
    /// </summary>
    /// <param name="time">指定時間[1/60秒単位]</param>
    public void setWaitTime (int time) {
        // 待ち受け時間を設定
        waitTime = time;
        // Resetting the count makes Update return early for the next `time` frames. With time 30,
        // the count climbs from 0 to 30 over 30 frames, and the 31st frame runs normally. A time
        // of 0 skips nothing.
        waitTimeCnt = 0;
    }

    /// <summary>
    /// This clears the end flag as soon as it is seen; nothing else in this class reacts to it.
    /// </summary>
    private void fieldChangeCheck () {
        if (FieldChangeAnimeScript.fieldChangeAnimeEndFlg) {
            FieldChangeAnimeScript.fieldChangeAnimeEndFlg = false;
        }
    }

    // Update is called once per frame
    void Update () {
        // The order matters: animations, then the wait counter, then the jump, then the collision
        // delay, then the encounter and stop flags. Any of these steps can end the frame before
        // the player moves.
        fieldChangeCheck();

        //フィールド変更時は下の処理無視
        if (FieldStartAnimeScript.fieldStartAnimeFlg || FieldChangeAnimeScript.fieldChangeAnimeFlg) return;
        
        // 静止時間経過チェック
        if (waitTime == waitTimeCnt) {
        } else {
            // 経過時間更新
            waitTimeCnt += 1;
            // While counting, the rest of Update, including jumps and input, is skipped.
            return;
        }

        // ジャンプ処理
        if (jumpTime != 0) {
            // On the frame the count reaches jumpTime, the collider turns solid again, the
            // inherited releaseTap and stopSceneRelese run, and the count moves past jumpTime.
            // After that neither branch runs until jump() resets it. This frame then carries on
            // into the normal steps.
            if (jumpTime == jumpTimeCnt) {
                // ジャンプ終了
                ((PolygonCollider2D)GetComponent(typeof(PolygonCollider2D))).isTrigger = false;
                releaseTap();
                stopSceneRelese();
                jumpTimeCnt += 1;
            } else if (jumpTime > jumpTimeCnt) {
                // ジャンプ
                jumpMove();
                // With jumpTime 40 and jumpSpd 0.02, frames 0 to 39 each move 0.02, for 0.8 units
                // in all. No input is handled during these frames.
                jumpTimeCnt += 1;
                return;
            }
        }

        // コリジョン待ち時間更新
        if (colliderStartBufTime == colliderStartBufTimeCnt) {
            // Once this is set, the counter is no longer touched.
            colliderStarted = true;
        } else if (!colliderStarted) {
            colliderStartBufTimeCnt += 1;
        }

        // エンカウント待ち中は処理から抜ける
        if (FieldPlayerFootAtariScript.encountAnimeFlg) return;

        // 操作停止中は処理から抜ける
        if (stop) return;

        // 移動更新
        setNowPosition();
        // setNowPosition must run first because controlTargetTrancerate adds its offset to
        // CommonStatus.playerX, playerY and playerZ. If those were stale, moves made by physics or
        // by jumpMove would be overwritten by the old position.
        callControl();

        // 矢印の当たり判定を更新
        updateAyeAtari();
    }

    /// <summary>
    /// 座標操作停止、停止解除
    /// </summary>
    /// <param name="b">停止中フラグ</param>
    public void setControlStop (bool b) {
        // checkControlable reads this flag.
        controlStop = b;
    }

    /// <summary>
    /// 操作開始
    /// </summary>
	public void callControl () {
        // control() is inherited from ControlBase.
        control();
	}

    /// <summary>
    /// エレメントにプレイヤーの現在位置を代入
    /// </summary>
    public void setNowPosition() {
        // The foot box follows the player here, so it lags by nothing only when this runs before
        // physics.
        playerFootAtari.transform.position = controlTarget.transform.position;
        CommonStatus.playerX = controlTarget.transform.position.x;
        CommonStatus.playerY = controlTarget.transform.position.y;
        CommonStatus.playerZ = controlTarget.transform.position.z;
    }

    public bool checkControlable () {
        // Every flick-start, flick and pinch handler returns at once when this gives false. tap,
        // relese, the sFlick handlers and jump do not check it.
        if (controlStop) {
            //操作禁止中は省略
            return false;
        }

        //操作可能の場合
        return true;
    }

    // フリック操作------------------------------------------------ start
    #region flickStart
    public override void flickStartRight () {
        // A flick start only turns the player to a standing pose; the moving happens in the flick
        // handlers below.
        if (!checkControlable()) return;
        // スティック
        if (reverseControl) {
            charaStandLeft();
        } else {
            charaStandRight();
        }
    }

    public override void flickStartLeft () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaStandRight();
        } else {
            charaStandLeft();
        }
    }

    /// <summary>
    /// Without reverseControl, an up flick gives the front pose (DIRECT_DOWN), and flickUp moves by
    /// -spdY. A down flick gives the back pose and moves by +spdY.
    /// </summary>
    public override void flickStartUp () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaStandBack();
        } else {
            charaStandFront();
        }
    }

    public override void flickStartDown () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaStandFront();
        } else {
            charaStandBack();
        }
    }
    #endregion
    #region flickContinue
    public override void flickRight () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaWalkLeft();
        } else {
            charaWalkRight();
        }
        controlTargetTrancerate(spdX, 0, 0);
    }

    public override void flickLeft () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaWalkRight();
        } else {
            charaWalkLeft();
        }
        controlTargetTrancerate(-spdX,0,0);
    }

    public override void flickUp () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaWalkBack();
        } else {
            charaWalkFront();
        }
        // In 3D mode, Z stands in for Y, with the same sign mapping as the 2D branch.
        if (control3d) {
            controlTargetTrancerate(0, 0, -spdZ);
        } else {
            controlTargetTrancerate(0, -spdY, 0);
        }
    }

    public override void flickDown () {
        if (!checkControlable()) return;
        if (reverseControl) {
            charaWalkFront();
        } else {
            charaWalkBack();
        }
        if (control3d) {
            controlTargetTrancerate(0, 0, spdZ);
        } else {
            controlTargetTrancerate(0, spdY, 0);
        }
    }
    #endregion

    /// <summary>
    /// 座標変更
    /// </summary>
    /// <param name="mvX">X加算値</param>
    /// <param name="mvY">Y加算値</param>
    /// <param name="mvZ">Z加算値</param>
    public void controlTargetTrancerate (float mvX, float mvY, float mvZ) {
        // Every move step sets this static flag, which other scripts can read without a reference.
        // relese, jump and jumpMove clear it.
        encountFlg = true;
        // The position is built from CommonStatus rather than from the transform, so it relies on
        // setNowPosition having run this frame.
        controlTarget.transform.position = new Vector3(CommonStatus.playerX + mvX, CommonStatus.playerY + mvY, CommonStatus.playerZ + mvZ);
    }
	
    /// <summary>
    /// A tap does nothing on the field.
    /// </summary>
    public override void tap () {}

    /// <summary>
    /// This ends walking by switching to the standing pose for the stored facing; an unknown facing
    /// leaves the pose as it was.
    /// </summary>
    public override void relese () {
        encountFlg = false;
        switch(CommonStatus.playerDirect) {
            case CommonStatus.DIRECT_UP:
                charaStandBack();
                break;
            case CommonStatus.DIRECT_RIGHT:
                charaStandRight();
                break;
            case CommonStatus.DIRECT_DOWN:
                charaStandFront();
                break;
            case CommonStatus.DIRECT_LEFT:
                charaStandLeft();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Making the collider a trigger lets the jump pass through solid colliders until Update makes
    /// it solid again at the end. jumpMove moves this object's transform, while walking moves the
    /// object named Player.
    /// </summary>
    public void jump () {
        encountFlg = false;
        ((PolygonCollider2D)GetComponent(typeof(PolygonCollider2D))).isTrigger = true;
        jumpSpd = 0.02f;
        jumpTime = 40;
        jumpTimeCnt = 0;

        // With an unknown facing the animation stays the same, and jumpMove also makes no move.
        switch (CommonStatus.playerDirect) {
            case CommonStatus.DIRECT_UP:
                charaJumpBack();
                break;
            case CommonStatus.DIRECT_RIGHT:
                charaJumpRight();
                break;
            case CommonStatus.DIRECT_DOWN:
                charaJumpFront();
                break;
            case CommonStatus.DIRECT_LEFT:
                charaJumpLeft();
                break;
        }
    }

    /// <summary>
    /// ジャンプ中の操作制限・上昇処理
    /// </summary>
    private void jumpMove () {
        // The position is read in world space but written as localPosition, so each step equals
        // jumpSpd only when the parent transform adds no offset, rotation or scale.
        encountFlg = false;
        float x, y, z;
        x = this.transform.position.x;
        y = this.transform.position.y;
        z = this.transform.position.z;

        // 移動
        switch (CommonStatus.playerDirect) {
            case CommonStatus.DIRECT_UP:
                this.transform.localPosition = new Vector3(x, y + jumpSpd, z);
                break;
            case CommonStatus.DIRECT_RIGHT:
                this.transform.localPosition = new Vector3(x + jumpSpd, y, z);
                break;
            case CommonStatus.DIRECT_DOWN:
                this.transform.localPosition = new Vector3(x, y - jumpSpd, z);
                break;
            case CommonStatus.DIRECT_LEFT:
                this.transform.localPosition = new Vector3(x - jumpSpd, y, z);
                break;
        }
    }

    /// <summary>
    /// The sFlick handlers have no effect on the field.
    /// </summary>
    public override void sFlickUp () {
    }

    public override void sFlickRight () {
    }

    public override void sFlickDown () {
    }

    public override void sFlickLeft () {
    }

    /// <summary>
    /// One contact can start several reactions in turn: a scene tile, an NPC event, a push object
    /// and a jump tile.
    /// </summary>
    void OnCollisionEnter2D (Collision2D col) {
        // Contacts during the start delay are ignored, including the first frames after loading.
        if (!colliderStarted) return;
        if (col.gameObject.name.Equals("物マップ")) {
            Debug.Log("OnCollisionEnter2D 物マップ Hit");
            // The scene tile runs only if the arrow box also overlaps the same collider, which
            // means the player is facing it.
            if (ayeAtari.GetComponent<FieldAyeAtariScript>().monoSessyokuList.Contains(col.collider)) {
                goSceneTileScriptCheck(col);
            }
        }
        // FieldNpc連動
        FieldNpcScript fieldNpcScript = col.gameObject.GetComponent<FieldNpcScript>();
        if (fieldNpcScript != null) {
            bool conditionFlg = false;
            // 触られて反応するNPC(true)
            // ・プレイヤーが触れたら反応、当たり判定から出るようなタイプは、その延長上だが、フィールドイベントで修正するべき（boolかぶせられるもの）
            if (!fieldNpcScript.npcTouchToPlayer) {
                // 触って反応しないNPCの場合
                if (walking) {
                    // An NPC that does not react to touch starts its event only if the player
                    // walks into it, not when it bumps a standing player.
                    conditionFlg = true;
                } else {   // 動いてないと処理に行かない
                }
            } else {    // 触って反応するNPCの場合
                conditionFlg = true;
            }
            if (conditionFlg && fieldNpcScript.fieldEvent != null) {
                // The event gets this controller so it can reach the player, the camera and the
                // other field state.
                fieldNpcScript.fieldControl = this;                         // フィールド全体の操作情報（プレイヤー・カメラその他）をイベント内では使用するためタブレットから借りる。
                fieldNpcScript.fieldEvent.fieldControl = this;              // フィールド全体の操作情報（プレイヤー・カメラその他）をイベント内では使用するためタブレットから借りる。
                // The NPC turns toward the player before its event runs.
                fieldNpcScript.directToPlayer();
                fieldNpcScript.fieldEvent.exec(fieldNpcScript);
            }
        }
        FieldPushScript fieldPushScript = col.gameObject.GetComponent<FieldPushScript>();
        if (fieldPushScript != null) {
            // The push object receives this GameObject as the thing that pushed.
            fieldPushScript.exec(this.gameObject);
        }
        // Any collider that gives a tile with a CharaJumpMoveTileScript starts that tile's move on
        // this object.
        Nostalgia.Tile tile = col.collider.GetTile();
        if (tile != null) {
            Nostalgia.Field.CharaJumpMoveTileScript charaJumpMoveTileScript = tile.GetComponent<Nostalgia.Field.CharaJumpMoveTileScript>();
            if (charaJumpMoveTileScript != null) {
                charaJumpMoveTileScript.start(this.gameObject);
            }
        }
    }

    /// <summary>
    /// Past the start delay, these handlers have no effect.
    /// </summary>
    void OnTriggerEnter2D (Collider2D col) {
        if (!colliderStarted) return;
    }

    void OnCollisionStay2D (Collision2D col) {
        if (!colliderStarted) return;
    }

    void OnTriggerStay2D (Collider2D col) {
        if (!colliderStarted) return;
    }

    void OnCollisionExit2D (Collision2D col) {
        if (!colliderStarted) return;
    }

    void OnTriggerExit2D (Collider2D col) {
        if (!colliderStarted) return;
    }

    private void goSceneTileScriptCheck (Collision2D col) {
        // This runs only for colliders already matched to the arrow box's list.
        Nostalgia.Field.GoSceneTileScript sceneCheck = col.collider.GetTile().GetComponent<Nostalgia.Field.GoSceneTileScript>();
        if (sceneCheck != null) {
            sceneCheck.goNextScene();
        }
    }

    // pinchIn
    public override void pinchInX () {
        // Pinching along X or along Y does the same thing: pinch-in calls zoomIn and pinch-out
        // calls zoomOut.
        if (!checkControlable()) return;
        zoomIn();
    }

    // pinchOut
    public override void pinchOutX () {
        if (!checkControlable()) return;
        zoomOut();
    }

    // pinchIn
    public override void pinchInY () {
        if (!checkControlable()) return;
        zoomIn();
    }

    // pinchOut
    public override void pinchOutY () {
        if (!checkControlable()) return;
        zoomOut();
    }
	
    // zoomIn
    public void zoomIn () {
        // This lowers cameraZoom by zoomSpd until it reaches CAMERA_ZOOM_MIN.
        if (fieldCamera.cameraZoom <= CAMERA_ZOOM_MIN) {
            return;
        }
        //対象画像のサイズを縮小
        //まったり縮小できる

        fieldCamera.cameraZoom -= zoomSpd;
    }
    
    // zoomOut
    public void zoomOut () {
        // This raises cameraZoom by zoomSpd until it reaches CAMERA_ZOOM_MAX.
        if (fieldCamera.cameraZoom >= CAMERA_ZOOM_MAX) {
            return;
        }
        //対象画像のサイズを拡大
        //まったり拡大できる
        fieldCamera.cameraZoom += zoomSpd;
    }
}
