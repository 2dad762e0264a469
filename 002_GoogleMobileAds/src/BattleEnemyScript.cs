/*
 * Runs the enemy side of a battle: it loads the current enemy character, shows its image, name and
 * HP bar, and on each enemy turn picks a skill and plays the turn out as a chain of frame-counted
 * phases. enemyTurn starts a turn, and Update drives updateAttack once per frame until the
 * player's loss flag is set. Each phase is a bool flag with a counter, and finishing one sets the
 * flag of the next. The chain ends in enemyTurnEnd, which hands control to the player's
 * BattleMikataScript and, through deathJude, swaps in the next living enemy or ends the battle.
 * All text goes through BattleMessageScript, which stops typing while motionStop is set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BattleEnemyScript : MonoBehaviour
{
    // 対象キャラクター
    public CharaBase chara;

    // 画面
    public BattleMessageScript messageScript;
    /// <summary>
    /// Player side of the battle: its chara is the target of every skill, and its updateHp, death
    /// and mikoudou decide the later phases and the turn hand-off.
    /// </summary>
    public BattleMikataScript mikataScript;
    public Animator enemyAnimator;
    public Animator mikataAnimator;
    public GameObject hpBar;
    public Text nameText;

    // スキル関連
    public bool mikoudou;

    // 死にかけフラグ
    public bool death;

    // 味方スキル関連
    // スキルを使った後のウェイト
    public bool enemyAttackWait;
    /// <summary>
    /// Each wait below pairs a flag with a limit and a counter measured in Update calls. While the
    /// flag is set, updateAttack adds one per frame; when the counter equals the limit, it clears
    /// the flag, resets the counter and sets the next phase. The limits come from timeInit, except
    /// aliMesTime, which enemyAttack sets to 60.
    /// </summary>
    public int enemyAttackWaitTime;
    public int enemyAttackWaitTimeCnt;

    // 選ばれたスキル
    public SkillBase skill;

    // スキルを使った後のウェイト
    public bool skillMotion;

    // ダメージモーション時間
    public bool mikataDamageMotion;
    public int mikataDamageTime;
    public int mikataDamageTimeCnt;

    // 味方のHPウェイト
    public bool mikataHpMotion;

    // 毒のHPウェイト
    public bool dokuHpMotion;

    // 毒以外の状態異常開始時のメッセージ表示時間
    public bool aliMesMotion;
    public int aliMesTime;
    public int aliMesCnt;

    // モーション開始フラグ
    public bool motionStop;

    // 味方状態異常のウェイト
    public bool mikataEffMsgMotion;
    public int mikataEffMsgMotionTime;
    public int mikataEffMsgMotionCnt;

    // 敵状態異常のウェイト
    public bool enemyEffMsgMotion;
    public int enemyEffMsgMotionTime;
    public int enemyEffMsgMotionCnt;

    // 味方に入力待ち
    public bool attackEndMotion;

    // 味方倒れるメッセージ表示時間
    public bool mikataDeathMsgMotion;
    public int mikataDeathMsgTime;
    public int mikataDeathMsgCnt;

    // 味方もんすたーたおれるアニメ時間
    public bool mikataDeathAnimeMotion;
    public int mikataDeathAnimeTime;
    public int mikataDeathAnimeCnt;

    // 倒れるメッセージ表示時間
    public bool enemyDeathMsgMotion;
    public int enemyDeathMsgTime;
    public int enemyDeathMsgCnt;

    // もんすたーたおれるアニメ時間
    public bool enemyDeathAnimeMotion;
    public int enemyDeathAnimeTime;
    public int enemyDeathAnimeCnt;

    // 経験値メッセージ時間
    public bool expMsgMotion;
    public int expMsgTime;
    public int expMsgTimeCnt;

    // レベルアップメッセージ時間
    public bool levelupMsgMotion;
    public int levelupMsgTime;
    public int levelupMsgTimeCnt;

    // ドロップアイテム
    public ItemBase dropItem;
    public bool dropItemAnimeFlg;
    public int dropItemAnimeTime;
    public int dropItemAnimeTimeCnt;

    // HPバーの速度
    public float displayHpWidth;
    public float displayHpWidthSpd;

    // HP文の速度
    public long displayHpText;
    /// <summary>
    /// HP number lowered by displayHpTextSpd on each animation frame; nothing in this class writes
    /// it to a Text.
    /// </summary>
    public float displayHpTextSpd;

    // 表示時間
    public float displayHpTime;
    /// <summary>
    /// displayHpTime is how many frames the current HP animation lasts (the HP lost since
    /// beforeHp), and displayHpCnt is how many have played; a count of 0 marks the start of a new
    /// animation.
    /// </summary>
    public float displayHpCnt;

    /// <summary>
    /// HP at the end of the last finished animation, the baseline from which the next updateHp
    /// measures the loss.
    /// </summary>
    public long beforeHp;

    // Start is called before the first frame update
    void Start()
    {
        hpBar = GameObject.Find("EnemyHPBar");
        nameText = GameObject.Find("EnemyNameText").GetComponent<Text>();

        // このシーンから開始したのではなく、Initシーンから開始したかどうか
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        // 対戦プレイヤーを取得
        chara = CommonStatus.charaBox.battleEnemys.Find(x => x.memberIndex == 0);

        // 画面
        messageScript = GameObject.Find("Message").GetComponent<BattleMessageScript>();
        // The player side and its Animator both come from the object named Mikata; later phases
        // read their state every frame.
        mikataScript = GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
        enemyAnimator = this.GetComponent<Animator>();
        mikataAnimator = GameObject.Find("Mikata").GetComponent<Animator>();

        // キャラ画像の準備
        initChara();

        // 時間の初期値
        timeInit();
    }

    // キャラ画像の準備
    public void initChara()
    {
        // 図鑑作成
        if(CommonStatus.battleMode == CommonStatus.BATTLE_MODE_YASEI)
        {
            // In wild battles every enemy shown is recorded under FoundCharas, including each
            // replacement brought in by deathJude; defeated ones are recorded under
            // CollectedCharas in deathJude.
            ZukanFunc.write(chara, "FoundCharas");
        }

        // Image first, then name and HP: initHp resets the bar and beforeHp to the new character
        // so the next updateHp starts from its current HP.
        replaceImage();

        updateNameText();
        initHp();
        initMotion();
    }

    public void updateNameText()
    {
        // Shows whatever getRecordStatusText builds for the current enemy; it is called again when
        // a skill changes the enemy's own status.
        nameText.text = chara.getRecordStatusText();
    }

    // 画像の再取得
    public void replaceImage()
    {
        // 残っているバトルの画像の削除
        var beforeImage = GameObject.Find("EnemyImage");
        // An image left over from a previous enemy is destroyed before a new one is created under
        // the same name.
        if (beforeImage != null)
        {
            Destroy(beforeImage);
        }

        // バトルの画像作成
        createImage();
    }

    // バトル画像作成
    public void createImage()
    {
        var boad = this.gameObject;

        // オブジェクト取得
        GameObject original = (GameObject)Resources.Load(chara.getImagePath());

        // インスタンス生成
        GameObject image = Instantiate(original, new Vector2(0f, 0f), Quaternion.identity);

        // ネームを付ける
        image.name = "EnemyImage";

        // Passing false keeps the prefab's local transform, so the image is placed relative to
        // this enemy object.
        image.transform.SetParent(boad.transform, false);
    }

    // モーションの初期化
    public void initMotion()
    {
        // Returns the enemy Animator to its None state; the same call also follows every skill
        // motion.
        enemyAnimator.Play("None");
    }

    // Update is called once per frame
    void Update()
    {
        // 負けフラグ
        if (mikataScript.loseMes)
        {
            // Once the player has lost, no further enemy phases run.
            return;
        }

        updateAttack();
    }

    public void battleEnd()
    {
        CommonStatus.battleFlg = false;

        // Modes other than versus and wild only clear the battle flag and stay in this scene.
        switch (CommonStatus.battleMode)
        {
            case CommonStatus.BATTLE_MODE_TAISEN:

                // A versus battle ended here counts as won for the result scene.
                TaisenResultScript.win = true;

                SceneChanger.goScene("TaisenResult");
                break;
            case CommonStatus.BATTLE_MODE_YASEI:

                // 冒険
                // 味方が死んでいたら城に戻る
                if (CommonStatus.charaBox.getSeizonBattleMember() == 0)
                {
                    SceneChanger.goScene("Bouken");
                }
                else
                {
                    SceneChanger.backScene();
                }

                break;
        }
    }

    // ターンスタート
    public void enemyTurn()
    {
        // 死にかけジャッジ
        deathJude();

        // スキル始め
        enemyAttack();
    }

    /// <summary>
    /// Picks the enemy's move, then either starts its announcement wait or, when an ailment blocks
    /// the move, starts the ailment message instead; updateAttack carries on from the flag set
    /// here.
    /// </summary>
    public void enemyAttack()
    {
        // スキル格納
        List<SkillBase> skills = new List<SkillBase>();
        // Candidates are the character's own skills plus every skill granted by a held item, so an
        // item skill can be picked like a learned one.
        foreach (SkillBase skill2 in chara.skills)
        {
            skills.Add(skill2);
        }

        // アイテムスキル格納
        List<ItemBase> items = chara.items.FindAll(x => x.addSkill != null);
        foreach (ItemBase item in items)
        {
            skills.Add(item.addSkill);
        }

        foreach (ItemBase item in chara.items)
        {
            print("敵のもちもの " + item.name);
        }

        foreach (SkillBase skill3 in skills)
        {
            print(skill3.name + " 残りpp " + skill3.pp);
        }

        // 残りPPが残っているもののみ格納
        List<SkillBase> hoge = skills.FindAll(x => x.pp > 0);
        // When no candidate has PP left, a fresh Skill00000 is used instead.
        if (hoge == null || hoge.Count == 0)
        {
            // 残りPPなしならたたかう
            skill = new Skill00000();
        }
        else
        {
            // ランダム選択
            var index = UnityEngine.Random.Range(0, hoge.Count);
            // Random.Range with int bounds excludes the maximum, so with three usable skills the
            // index is 0, 1 or 2, each equally likely.
            skill = hoge[index];
        }

        // The skill is chosen before ailments are checked, so an enemy under AIL_DOKU or AIL_KISEI
        // still uses it after its HP animation, while a false ailCheck under AIL_MAHI or
        // AIL_SEKIKA ends the turn without it.
        switch (chara.ail)
        {
            // 状態なし
            case CharaBase.AIL_NONE:
                break;

            // しびれ
            case CharaBase.AIL_MAHI:
                if (chara.ailCheck() == false)
                {
                    messageScript.messageInput("てきの " + chara.name + " は 足が痺れたようだ！");
                    aliMesMotion = true;
                    aliMesTime = 60;
                    aliMesCnt = 0;
                    // Returning skips the skill announcement; after 60 frames updateAttack decides
                    // from chara.ail what follows.
                    return;
                }
                break;

            // 毒
            case CharaBase.AIL_DOKU:
                if (chara.ailCheck() == false)
                {
                    messageScript.messageInput(chara.name + " は 毒に蝕まれている！");
                    aliMesMotion = true;
                    aliMesTime = 60;
                    aliMesCnt = 0;
                    return;
                }
                break;

            // やどる
            case CharaBase.AIL_KISEI:
                if (chara.ailCheck() == false)
                {
                    aliMesMotion = true;
                    aliMesTime = 60;
                    aliMesCnt = 0;
                    messageScript.messageInput(chara.name + " は 寄生されている！！");
                    return;
                }
                break;

            // 麻痺
            case CharaBase.AIL_SEKIKA:
                if (chara.ailCheck() == false)
                {
                    messageScript.messageInput("てきの " + chara.name + " は 石化してうごけない！");
                    aliMesMotion = true;
                    aliMesTime = 60;
                    aliMesCnt = 0;
                    return;
                }
                break;
        }

        // Normal path: announce the skill and start the 40-frame wait set in timeInit before its
        // motion.
        messageScript.messageInput("てきの " + chara.name + "の " + skill.name + "！");
        enemyAttackWait = true;
        enemyAttackWaitTimeCnt = 0;
    }

    // スキル開始
    public void updateAttack()
    {
        // While motionStop is set nothing advances. Below it, the blocks run in order within one
        // frame, so a phase that finishes can start and advance the next phase in the same frame.
        if (motionStop)
        {
            return;
        }

        // 状態異常共通メッセージ
        if (aliMesMotion)
        {
            if (aliMesTime == aliMesCnt)
            {
                // The next phase depends on the ailment: AIL_MAHI and AIL_SEKIKA go straight to
                // the end of the turn, while AIL_DOKU and AIL_KISEI go to the enemy's HP
                // animation.
                switch (chara.ail)
                {
                    // 状態なし
                    case CharaBase.AIL_NONE:
                        break;

                    // しびれ
                    case CharaBase.AIL_MAHI:
                        aliMesMotion = false;
                        aliMesCnt = 0;
                        attackEndMotion = true;
                        break;

                    // 毒
                    case CharaBase.AIL_DOKU:
                        aliMesMotion = false;
                        aliMesCnt = 0;
                        dokuHpMotion = true;
                        break;

                    // やどる
                    case CharaBase.AIL_KISEI:
                        aliMesMotion = false;
                        aliMesCnt = 0;
                        dokuHpMotion = true;
                        break;

                    // 麻痺
                    case CharaBase.AIL_SEKIKA:
                        aliMesMotion = false;
                        aliMesCnt = 0;
                        attackEndMotion = true;
                        break;
                }
            }
            else
            {
                aliMesCnt++;
            }
        }

        // 毒スキルの際のHPウェイト
        // HP減少終了後、スキルメッセージ表示
        if (dokuHpMotion && updateHp())
        {
            // updateHp is called only while dokuHpMotion is set, and it returns true on the frame
            // the bar reaches the current HP; it also sets death when HP is 0 or less.
            dokuHpMotion = false;

            // A surviving enemy still uses the skill picked in enemyAttack; one at 0 HP skips
            // straight to the defeat message and the exp phases.
            if (chara.hp > 0)
            {
                messageScript.messageInput(chara.name + " の  " + skill.name + "！");
                enemyAttackWait = true;
            }
            else
            {
                // 倒れるメッセージを表示
                enemyDeathMsgMotion = true;
                messageScript.messageInput("てきの " + chara.name + " は たおれた！");
            }
        }

        // スキルを使う前のウェイト
        if (enemyAttackWait)
        {
            if (enemyAttackWaitTime == enemyAttackWaitTimeCnt)
            {
                enemyAttackWait = false;
                skillMotion = true;
                enemyAttackWaitTimeCnt = 0;
            }
            else
            {
                enemyAttackWaitTimeCnt++;
            }
        }

        // スキルを使ったら
        if (skillMotion)
        {
            // モーションを呼び出す
            skill.callMotion(enemyAnimator, mikataAnimator, true);

            // 時間が経過したら
            if (skill.skillTime == skill.skillTimeCnt)
            {
                // The skill keeps its own frame counter, which callMotion is driven by every
                // frame; it is reset here so the same SkillBase can run again in a later turn.
                skillMotion = false;
                skill.skillTimeCnt = 0;

                // 消したエフェクトを元に戻す
                skill.skillMotionInit();

                enemyAnimator.Play("None");

                // スキルを使う
                chara.taisenGraphicBox = GameObject.Find("Enemy");
                // Both characters hold their scene objects only for the exec call; they are
                // cleared to null right after it.
                mikataScript.chara.taisenGraphicBox = GameObject.Find("Mikata");

                // 攻撃スキルかどうかで分ける
                if (skill.exec(chara, mikataScript.chara, this.gameObject, mikataScript.gameObject))
                {
                    // ダメージを受けるモーション
                    mikataAnimator.Play("Damage");
                    // exec returning true means a hit, so the player plays Damage for 10 frames
                    // before the HP animation; false goes straight to the HP animation.
                    mikataDamageMotion = true;
                }
                else
                {
                    // HP減量
                    mikataHpMotion = true;
                }

                chara.taisenGraphicBox = null;
                mikataScript.chara.taisenGraphicBox = null;

                // The player's HP is saved after every enemy skill, hit or not.
                mikataScript.chara.saveHp();
            }
            else
            {
                skill.skillTimeCnt++;
            }
        }

        // 味方がダメージを受けるモーションを行う
        if (mikataDamageMotion)
        {
            if (mikataDamageTime == mikataDamageTimeCnt)
            {
                mikataDamageMotion = false;
                mikataDamageTimeCnt = 0;

                // HP減量
                mikataHpMotion = true;

                // The player Animator goes back to Idle when the damage motion ends.
                mikataAnimator.Play("Idle");
            }
            else
            {
                mikataDamageTimeCnt++;
            }
        }

        // 味方HPウェイト
        if (mikataHpMotion && mikataScript.updateHp())
        {
            // mikataScript.updateHp is polled every frame while mikataHpMotion is set, and this
            // block runs on the frame it returns true.
            mikataHpMotion = false;

            // 効果処理
            mikataEffMsgMotion = skill.effect(chara, mikataScript.chara);
            // effect's result picks the path: true shows effectMsg and refreshes the player's name
            // text, and effectForMe is tried only after a 60-frame wait.
            if (mikataEffMsgMotion)
            {
                messageScript.messageInput(skill.effectMsg);
                mikataScript.updateNameText();
            }
            else
            {
                // With no effect on the target, the effect on the user is tried at once.
                enemyEffMsgMotion = skill.effectForMe(chara, mikataScript.chara);
                if (enemyEffMsgMotion)
                {
                    messageScript.messageInput(skill.effectMsgForMe);
                    this.updateNameText();
                }
            }

            // 状態変化がなかった場合、入力待ちへ
            if (mikataEffMsgMotion == false && enemyEffMsgMotion == false)
            {
                attackEndMotion = true;
            }
        }

        // 味方状態異常ウェイト
        if (mikataEffMsgMotion)
        {
            if (mikataEffMsgMotionTime == mikataEffMsgMotionCnt)
            {
                mikataEffMsgMotion = false;
                mikataEffMsgMotionCnt = 0;

                // 効果処理
                enemyEffMsgMotion = skill.effectForMe(chara, mikataScript.chara);
                // effectForMe is reached once per skill, either here or right after the HP
                // animation, so the target and the user each get at most one status message.
                if (enemyEffMsgMotion)
                {
                    messageScript.messageInput(skill.effectMsgForMe);
                    this.updateNameText();
                }
                else
                {
                    attackEndMotion = true;
                }
            }
            else
            {
                mikataEffMsgMotionCnt++;
            }
        }

        // 敵状態異常ウェイト
        if (enemyEffMsgMotion)
        {
            if (enemyEffMsgMotionTime == enemyEffMsgMotionCnt)
            {
                enemyEffMsgMotion = false;
                enemyEffMsgMotionCnt = 0;
                attackEndMotion = true;
            }
            else
            {
                enemyEffMsgMotionCnt++;
            }
        }

        // 入力待ちに入る前の準備
        if (attackEndMotion)
        {
            // Every turn not ended by the enemy's own defeat passes through here. The return stops
            // the rest of the frame's phases once enemyTurnEnd has handed control to the player
            // side.
            attackEndMotion = false;

            // じぶんの もんすたーが しんでいたら
            if (mikataScript.death)
            {
                // A fallen player monster gets this message, then a 30-frame wait and a 60-frame
                // shrink animation before enemyTurnEnd.
                mikataDeathMsgMotion = true;
                messageScript.messageInput(mikataScript.chara.name + "は たおれた！");
            }
            else
            {
                enemyTurnEnd();
                return;
            }
        }

        // 味方しゅうごう後のメッセージウェイト
        if (mikataDeathMsgMotion)
        {
            if (mikataDeathMsgTime == mikataDeathMsgCnt)
            {
                mikataDeathMsgMotion = false;
                mikataDeathMsgCnt = 0;

                mikataDeathAnimeMotion = true;
                AudioScript.startSE_MonamonTaoshita();

                // The shrink comes from adding SizeDeltaChangeScript to the player's image, with
                // heightSpd set right after it is added: 30 here and 20 for the enemy's image.
                GameObject image = GameObject.Find("CharaImage");
                image.AddComponent<SizeDeltaChangeScript>();
                image.GetComponent<SizeDeltaChangeScript>().heightSpd = 30f;
            }
            else
            {
                mikataDeathMsgCnt++;
            }
        }

        // 敵しゅうご後のメッセージウェイト
        if (enemyDeathMsgMotion)
        {
            if (enemyDeathMsgTime == enemyDeathMsgCnt)
            {
                enemyDeathMsgMotion = false;
                enemyDeathMsgCnt = 0;

                enemyDeathAnimeMotion = true;
                AudioScript.startSE_MonamonTaoshita();

                GameObject image = GameObject.Find("EnemyImage");
                image.AddComponent<SizeDeltaChangeScript>();
                image.GetComponent<SizeDeltaChangeScript>().heightSpd = 20f;
            }
            else
            {
                enemyDeathMsgCnt++;
            }
        }

        // 味方 もんすたーが たおれるアニメ
        if (mikataDeathAnimeMotion)
        {
            if (mikataDeathAnimeTime == mikataDeathAnimeCnt)
            {
                mikataDeathAnimeMotion = false;
                mikataDeathAnimeCnt = 0;
                enemyTurnEnd();
            }
            else
            {
                mikataDeathAnimeCnt++;
            }
        }

        // もんすたーが たおれるアニメ
        if (enemyDeathAnimeMotion)
        {
            if (enemyDeathAnimeTime == enemyDeathAnimeCnt)
            {
                enemyDeathAnimeMotion = false;
                enemyDeathAnimeCnt = 0;

                // After the enemy's shrink animation, the exp message stays for 100 frames before
                // the exp is added.
                expMsgMotion = true;
                messageScript.messageInput(chara.getEnemyExp() + " の 経験値を手に入れた！");
            }
            else
            {
                enemyDeathAnimeCnt++;
            }
        }

        // 経験値メッセージ
        if (expMsgMotion)
        {
            if (expMsgTime == expMsgTimeCnt)
            {
                expMsgMotion = false;
                expMsgTimeCnt = 0;

                // addExp returning true means a level-up: the player's display is rebuilt with
                // initChara, and another 100-frame message runs before the drop check.
                if (mikataScript.chara.addExp(chara.getEnemyExp()))
                {
                    levelupMsgMotion = true;
                    mikataScript.initChara();
                    messageScript.messageInput(mikataScript.chara.name + " は レベルアップした！");
                }
                else
                {
                    // Items drop only in wild battles; when itemDrop returns null, nothing drops
                    // and the turn ends at once.
                    if (CommonStatus.battleMode == CommonStatus.BATTLE_MODE_YASEI)
                    {
                        dropItem = chara.itemDrop();
                        if (dropItem != null)
                        {
                            dropItemAnimeFlg = true;
                            dropItemAnimeTimeCnt = 0;
                            messageScript.messageInput(chara.name + " は " + dropItem.name + " をドロップした！");
                        }
                    }

                    // アイテムがドロップしていなかった場合
                    if (!dropItemAnimeFlg)
                    {
                        // 敵ターンに戻す
                        enemyTurnEnd();
                    }
                }
            }
            else
            {
                expMsgTimeCnt++;
            }
        }

        // 味方レベルアップメッセージ
        if (levelupMsgMotion)
        {
            if (levelupMsgTime == levelupMsgTimeCnt)
            {
                levelupMsgMotion = false;
                levelupMsgTimeCnt = 0;

                // Same drop check as after the exp message, reached only after a level-up.
                if (CommonStatus.battleMode == CommonStatus.BATTLE_MODE_YASEI)
                {
                    dropItem = chara.itemDrop();
                    if (dropItem != null)
                    {
                        dropItemAnimeFlg = true;
                        dropItemAnimeTimeCnt = 0;
                        messageScript.messageInput(chara.name + " は " + dropItem.name + " をドロップした！");
                    }
                }

                // アイテムがドロップしていなかった場合
                if (!dropItemAnimeFlg)
                {
                    // 敵ターンに戻す
                    enemyTurnEnd();
                }
            }
            else
            {
                levelupMsgTimeCnt++;
            }
        }

        // ドロップアイテム
        if (dropItemAnimeFlg)
        {
            // The drop message stays for 100 frames before the turn ends.
            if (dropItemAnimeTime == dropItemAnimeTimeCnt)
            {
                dropItemAnimeFlg = false;
                dropItemAnimeTimeCnt = 0;

                // 敵ターンに戻す
                enemyTurnEnd();
            }
            else
            {
                dropItemAnimeTimeCnt++;
            }
        }
    }

    /// <summary>
    /// Frame limits for the waits, counted in Update calls; at 60 frames per second, 40 is about
    /// two thirds of a second and 100 about 1.7 seconds.
    /// </summary>
    public void timeInit()
    {
        enemyAttackWaitTime = 40;
        mikataDamageTime = 10;
        enemyEffMsgMotionTime = 60;
        mikataEffMsgMotionTime = 60;

        mikataDeathMsgTime = 30;
        mikataDeathAnimeTime = 60;

        enemyDeathMsgTime = 30;
        enemyDeathAnimeTime = 60;

        expMsgTime = 100;
        levelupMsgTime = 100;

        dropItemAnimeTime = 100;
    }

    // 次に行動するモンスターへ
    public void enemyTurnEnd()
    {
        // This side's mikoudou is cleared before control passes to the player side.
        mikoudou = false;

        // 味方の死にかけ確認
        if (mikataScript.deathJude())
        {
            // 死にかけているので、選択画面に戻る
            mikataScript.mikoudou = false;
            mikataScript.kouoduSentaku();
        }
        else if (mikataScript.mikoudou == true)
        {
            // Otherwise, a player action still pending runs now; with none pending, the selection
            // screen opens.
            mikataScript.mikataTurn();
        }
        else
        {
            mikataScript.kouoduSentaku();
        }

        // 味方のターンの死にかけ確認
        if (deathJude())
        {
            // 敵が死んでいるので、選択画面に戻る
            mikataScript.kouoduSentaku();
        }
    }

    // もんすたー死にかけ確認
    public bool deathJude()
    {
        // The flag is returned as it was on entry, so callers still see true on the call that
        // swaps in the next enemy or ends the battle; the flag itself is set by updateHp.
        bool virtualDeath = death;

        if (death)
        {
            if (CommonStatus.battleMode == CommonStatus.BATTLE_MODE_YASEI)
            {
                // 図鑑作成
                ZukanFunc.write(chara, "CollectedCharas");
            }

            // 生存しているかを調べる
            List<CharaBase> unDeathEnemys = CommonStatus.charaBox.battleEnemys.FindAll(x => x.hp > 0);
            print("unDeathEnemys.Count : " + unDeathEnemys.Count);
            if (unDeathEnemys.Count == 0)
            {
                // With no enemy above 0 HP, the battle ends and battleEnd leaves the scene.
                battleEnd();
            }
            else
            {
                print("入れ替え");
                // 入れ替え
                death = false;

                // The first living enemy in list order replaces the defeated one, and initChara
                // then records it, rebuilds its image and resets the name and HP bar. With enemies
                // at 0, 15 and 40 HP, the one at 15 comes next.
                chara = unDeathEnemys[0];

                // キャラ画像の準備
                initChara();
            }
        }

        return virtualDeath;
    }

    // もんすたーHP更新１フレーム実行
    public bool updateHp()
    {
        // Moves the bar one frame and returns false until the animation ends; the finishing call
        // snaps the bar to the exact width, stores beforeHp and returns true. Each lost HP point
        // takes one frame. With maxHp 100, beforeHp 80 (width 280) and hp 60, displayHpNow is 210,
        // displayHpTime is 20 and the step is 3.5, so 20 false returns are followed by true on the
        // 21st call.
        float displayHpNow;
        // HPの計算
        // ただのHPの比率をバトルバーのサイズ比率に変換する
        displayHpNow = ((float)chara.hp / (float)chara.maxHp) * 350f;

        if (displayHpCnt == 0)
        {
            // With no HP lost, displayHpTime is 0, so the same call skips the stepping and
            // finishes at once.
            displayHpTime = beforeHp - chara.hp;

            displayHpWidthSpd = (displayHpWidth - displayHpNow) / displayHpTime;
            displayHpTextSpd = 1;
        }

        if (displayHpTime != displayHpCnt)
        {
            displayHpWidth -= displayHpWidthSpd;
            // Height stays fixed at 30; only the width follows HP.
            hpBar.GetComponent<RectTransform>().sizeDelta = new Vector2(displayHpWidth, 30f);

            displayHpText = displayHpText - (long)displayHpTextSpd;

            displayHpCnt++;

            return false;
        }

        displayHpCnt = 0;
        displayHpWidth = displayHpNow;
        hpBar.GetComponent<RectTransform>().sizeDelta = new Vector2(displayHpWidth, 30f);

        if (chara.hp <= 0)
        {
            // death is set only here; deathJude reads and clears it.
            death = true;   // 死にかけフラグ
        }

        beforeHp = chara.hp;

        return true;
    }

    // HP表示の初期化
    public void initHp()
    {
        // Sets the bar straight to the current HP without animation (45 of 90 HP gives width 175)
        // and makes that HP the baseline for the next updateHp.
        float displayHpNow;
        // HPの計算
        // ただのHPの比率をバトルバーのサイズ比率に変換する
        displayHpNow = ((float)chara.hp / (float)chara.maxHp) * 350f;

        displayHpWidth = displayHpNow;
        hpBar.GetComponent<RectTransform>().sizeDelta = new Vector2(displayHpWidth, 30f);

        // HP文のHPを今のHPにする
        displayHpText = chara.hp;

        beforeHp = chara.hp;
    }
}
