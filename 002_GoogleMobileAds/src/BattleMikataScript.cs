/*
 * Runs the player side of a battle scene: it finds the scene objects in Start, shows the active
 * fighter's image, name and animated HP bar, and plays one attack turn as a chain of frame-counted
 * phases. A move chosen by BattleWazaButtonScript is stored in skill and started through
 * mikataTurn. Each Update then advances whichever phase flags are set: the attack pause, skill
 * animation, HP bars, effect messages, faint, experience, level-up and item drop. These chains end
 * in mikataTurnEnd, which starts the enemy's turn if it has not acted yet or reopens the command
 * menu through kouoduSentaku. A faint is routed through deathJude to the swap list or to
 * battleEnd.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public class BattleMikataScript : MonoBehaviour {

    /// <summary>
    /// Fighter currently on the field. Start sets it to the first battle member with hp above 0,
    /// and IrekaeCharaButtonScript replaces it on a swap. Most methods use it without a null check,
    /// so it must be set before they run.
    /// </summary>
    public CharaBase chara;

    public GameObject enemy;
    public BattleEnemyScript enemyScript;

    public GameObject menu;

    public GameObject irekaeButton;

    public GameObject wazaMenu;
    public GameObject wazaBackButton;


    public GameObject itemButton;
    
    
    public Animator mikataAnimator;
    public Animator enemyAnimator;

    public GameObject hpBar;
    public Text nameText;
    public Text hpText;

    private BattleMessageScript messageScript;

    /// <summary>
    /// True while this fighter has yet to act in the current round; BattleWazaButtonScript sets it
    /// on both sides, and mikataTurnEnd clears it here.
    /// </summary>
    public bool mikoudou;

    /// <summary>
    /// Set by updateHp when a bar animation settles at hp 0 or below, and cleared by deathJude when
    /// it routes the faint.
    /// </summary>
    public bool death;

    /// <summary>
    /// While loseMes is set, Update counts loseMesCnt up to loseMesTime (100 frames from timeInit)
    /// and then calls battleEnd.
    /// </summary>
    public bool loseMes;
    public int loseMesTime;
    public int loseMesCnt;

    /// <summary>
    /// Each phase below is a flag plus a Time/Cnt pair. While the flag is set, updateAttack adds 1
    /// to Cnt per frame; on the frame Cnt equals Time it clears the flag, resets Cnt to 0 and
    /// starts the next phase. With attackWaitTime 40, the change happens on the 41st Update after
    /// the flag is set.
    /// </summary>
    public bool attackWait;
    public int attackWaitTime;
    public int attackWaitTimeCnt;

    /// <summary>
    /// Move chosen for this turn, set by BattleWazaButtonScript; null makes mikataAttack end the
    /// turn at once. Its own skillTime and skillTimeCnt pace the skillMotion phase.
    /// </summary>
    public SkillBase skill;
    public bool skillMotion;

    public bool enemyDamageMotion;
    public int enemyDamageTime;
    public int enemyDamageTimeCnt;

    /// <summary>
    /// Set when a bar must animate; the matching block polls that side's updateHp each frame until
    /// it reports the bar has settled.
    /// </summary>
    public bool enemyHpMotion;
    public bool mikataHpMotion;

    /// <summary>
    /// HP bar phase for ailment damage taken before the move, entered after the poison or parasite
    /// message.
    /// </summary>
    public bool dokuHpMotion;

    public bool aliMesMotion;
    public int aliMesTime;
    public int aliMesCnt;

    public bool enemyEffMsgMotion;
    public int enemyEffMsgMotionTime;
    public int enemyEffMsgMotionCnt;

    public bool mikataEffMsgMotion;
    public int mikataEffMsgMotionTime;
    public int mikataEffMsgMotionCnt;
    
    public bool attackEndMotion;

    public bool mikataDeathMsgMotion;
    public int mikataDeathMsgTime;
    public int mikataDeathMsgCnt;

    public bool mikataDeathAnimeMotion;
    public int mikataDeathAnimeTime;
    public int mikataDeathAnimeCnt;

    public bool enemyDeathMsgMotion;
    public int enemyDeathMsgTime;
    public int enemyDeathMsgCnt;

    public bool enemyDeathAnimeMotion;
    public int enemyDeathAnimeTime;
    public int enemyDeathAnimeCnt;
    
    public bool expMsgMotion;
    public int expMsgTime;
    public int expMsgTimeCnt;

    public bool levelupMsgMotion;
    public int levelupMsgTime;
    public int levelupMsgTimeCnt;

    /// <summary>
    /// Item returned by the enemy's itemDrop, read for the drop message.
    /// </summary>
    public ItemBase dropItem;
    public bool dropItemAnimeFlg;
    public int dropItemAnimeTime;
    public int dropItemAnimeTimeCnt;

    /// <summary>
    /// Drawn bar width in pixels (350 is full) and the width change per frame; updateHp subtracts
    /// the speed each frame, so a negative speed grows the bar.
    /// </summary>
    public float displayHpWidth;
    public float displayHpWidthSpd;

    /// <summary>
    /// HP number beside the bar, stepped by one per frame toward chara.hp during an animation.
    /// </summary>
    public long displayHpText;
    public float displayHpTextSpd;

    /// <summary>
    /// Length in frames of the running bar animation (the HP difference) and the frames done so
    /// far; a counter of 0 means no animation is in progress. beforeHp is the HP the bar last
    /// settled on.
    /// </summary>
    public float displayHpTime;
    public float displayHpCnt;
    public long beforeHp;

    
    // Use this for initialization
    void Start () {

        AudioScript.startBGM_Taisen();

        hpBar = GameObject.Find("MikataHPBar");
        nameText = GameObject.Find("MikataNameText").GetComponent<Text>();
        hpText = GameObject.Find("MikataHpText").GetComponent<Text>();

        // Without charaBox no fighter can be chosen, so Start stops before any scene lookups and
        // the remaining fields stay unset.
        if (CommonStatus.charaBox == null)
        {
            Debug.Log("キャラが読み込まれていません。Initシーンから始めてください。");
            return;
        }

        // Only members with hp above 0 can be sent out, and the first of them leads. With none,
        // the battle ends at once through battleEnd, which needs none of the fields set below.
        var battleMember = CommonStatus.charaBox.battleMember.FindAll(x => x.hp > 0);

        if (battleMember == null || battleMember.Count == 0)
        {
            battleEnd();
            return;
        }

        chara = battleMember[0];


        enemy = GameObject.Find("Enemy");
        enemyScript = GameObject.Find("Enemy").GetComponent<BattleEnemyScript>();
        
        mikataAnimator = this.GetComponent<Animator>();
        enemyAnimator  = enemy.GetComponent<Animator>();

        // initChara needs chara, mikataAnimator and the HP bar objects, so it must follow the
        // lookups above.
        initChara();

        menu = GameObject.Find("Menu");

        irekaeButton = GameObject.Find("IrekaeButton");

        wazaMenu = GameObject.Find("WazaMenu");

        wazaBackButton = GameObject.Find("WazaBackButton");

        // The move menu is looked up while still active and only then hidden, because
        // GameObject.Find does not return inactive objects.
        wazaMenu.SetActive(false);

        itemButton = GameObject.Find("ItemButton");


        messageScript = GameObject.Find("Message").GetComponent<BattleMessageScript>();

        BattleNoClickScript.noClick = false;
        

        // Phase lengths must be set before the first Update; at 0, each phase would pass on its
        // first check since Time and Cnt would already be equal.
        timeInit();

        switch (CommonStatus.battleMode)
        {
            // たいせん
            case CommonStatus.BATTLE_MODE_TAISEN:
                break;

            // ぼうけん
            case CommonStatus.BATTLE_MODE_YASEI:
                break;

        }
        
        
    }

    /// <summary>
    /// Refreshes every display tied to chara. It runs on start, after a swap and after a level-up,
    /// so the HP bar jumps to the current value without animating.
    /// </summary>
    public void initChara()
    {
        replaceImage();
        updateNameText();
        initHp();

        initMotion();

    }

    public void initMotion()
    {
        mikataAnimator.Play("Idle");
    }

    public void updateNameText()
    {
        nameText.text = chara.getRecordStatusText();
    }

    /// <summary>
    /// Removes any existing CharaImage before creating one for the current chara, so a swap does
    /// not keep the previous fighter's picture.
    /// </summary>
    public void replaceImage()
    {
        // もしすでにある場合削除　なのでまずは探す
        var img = GameObject.Find("CharaImage");

        if (img != null)
        {
            Destroy(img);
        }

        createImage();

    }

    /// <summary>
    /// Loads the prefab at chara.getImagePath() from Resources and instantiates it under this
    /// object. The name CharaImage is what replaceImage and the faint shrink look up. SetParent
    /// with false keeps the prefab's local layout rather than its world position.
    /// </summary>
    public void createImage()
    {


        // プレハブを取得
        GameObject obj = (GameObject)Resources.Load(chara.getImagePath());

        var par = this.gameObject;

        // プレハブからインスタンスを生成
        GameObject charaObj = Instantiate(obj, new Vector3(0, 0), Quaternion.identity);

        // ヒエラルキー上での名前を変更
        charaObj.name = "CharaImage";

        // 作ったオブジェクトを親オブジェクトにセット
        charaObj.transform.SetParent(par.transform, false);

    }

    // Update is called once per frame
    void Update () {
        // The loss message countdown runs before updateAttack in each frame.
        if (loseMes)
        {
            if (loseMesTime == loseMesCnt)
            {
                loseMes = false;

                loseMesCnt = 0;

                battleEnd();
            } else
            {
                loseMesCnt++;
            }
        }


        // All turn phases advance here, one step per frame.
        updateAttack();

    }

    /// <summary>
    /// Returns the scene to command selection after a round. It saves HP, routes a pending faint
    /// through deathJude, closes the message, unblocks input and shows the main menu with the move
    /// menu hidden. wazaBackButton is shown again because BattleWazaButtonScript hides it when a
    /// move starts.
    /// </summary>
    public void kouoduSentaku()
    {

        chara.saveHp();

        deathJude();

        messageScript.messageEnd();

        BattleNoClickScript.setNoClick(false);
        wazaBackButton.SetActive(true);
        wazaMenu.SetActive(false);
        menu.SetActive(true);


    }

    public void mikataTurn()
    {
        mikataAttack();


    }


    /// <summary>
    /// Starts this fighter's move by writing the move message and setting attackWait, which
    /// updateAttack later turns into the skill animation. If ailCheck returns false under an
    /// ailment, a 60-frame ailment message is shown instead, and the return skips the attack setup.
    /// </summary>
    public void mikataAttack()
    {

        if (skill == null)
        {
            mikataTurnEnd();
            return;
        }


        // After the message, paralysis and petrification end the turn without attacking. Poison
        // and parasite first drain the HP bar and, if the fighter survives, still use the move.
        switch (chara.ail)
        {
            case CharaBase.AIL_NONE:
                break;

            case CharaBase.AIL_MAHI:
                if (!chara.ailCheck())
                {
                    messageScript.messageInput(chara.name + " は 足が痺れたようだ！");

                    aliMesMotion = true;
                    aliMesTime   = 60;
                    aliMesCnt    = 0;

                    return;
                }
                break;

            case CharaBase.AIL_DOKU:
                if (!chara.ailCheck())
                {
                    messageScript.messageInput(chara.name + " は 毒に蝕まれている！");

                    aliMesMotion = true;
                    aliMesTime   = 60;
                    aliMesCnt    = 0;
                    return;
                }
                break;

            case CharaBase.AIL_KISEI:
                if (!chara.ailCheck())
                {
                    aliMesMotion = true;
                    aliMesTime   = 60;
                    aliMesCnt    = 0;

                    messageScript.messageInput(chara.name + " は 寄生されている！！");
                    return;
                }
                break;

            case CharaBase.AIL_SEKIKA:
                if (!chara.ailCheck())
                {
                    messageScript.messageInput(chara.name + " は 石化してうごけない！");

                    aliMesMotion = true;
                    aliMesTime   = 60;
                    aliMesCnt    = 0;

                    return;
                }
                break;
            default:
                break;
        }

        // Moves granted by items are announced as used by the player name rather than by the
        // fighter.
        if (skill.itemFlg)
        {
            messageScript.messageInput(CommonStatus.getPlayerName() + "は " + skill.itemName + "をつかった！");
        }
        else
        {
            messageScript.messageInput(chara.name + "の " + skill.name + "！");
        }

        attackWait = true;
        // The counter restarts so the pause lasts the full attackWaitTime.
        attackWaitTimeCnt = 0;
    }
    /// <summary>
    /// Advances every active phase by one frame. The blocks run top to bottom in one call, so a
    /// phase set by an earlier block gets its first check in the same frame. For example, an
    /// enemyHpMotion that ends with no effect sets attackEndMotion, and that is handled a few
    /// blocks later before Update returns.
    /// </summary>
    public void updateAttack()
    {
        if (aliMesMotion)
        {
            if (aliMesTime == aliMesCnt)
            {
                // The ailment is read again when the message expires, to choose what follows it.
                switch (chara.ail)
                {
                    case CharaBase.AIL_NONE:
                        break;

                    case CharaBase.AIL_MAHI:
                        aliMesMotion = false;
                        aliMesCnt = 0;

                        attackEndMotion = true;
                        
                        break;

                    case CharaBase.AIL_DOKU:
                        aliMesMotion = false;
                        aliMesCnt = 0;

                        dokuHpMotion = true;

                        break;

                    case CharaBase.AIL_KISEI:
                        aliMesMotion = false;
                        aliMesCnt = 0;
                        
                        dokuHpMotion = true;

                        break;

                    case CharaBase.AIL_SEKIKA:
                        aliMesMotion = false;
                        aliMesCnt   = 0;

                        attackEndMotion = true;
                        break;

                }

            }
            else
            {
                aliMesCnt++;
            }
        }


        // The && short-circuits, so updateHp runs only while the ailment damage bar is animating;
        // it returns true once the bar has settled.
        if (dokuHpMotion && updateHp())
        {
            dokuHpMotion = false;

            dokuHpMotion = false;


            // A survivor still performs the chosen move after the ailment damage; otherwise the
            // faint message starts the mikataDeathMsgMotion phase.
            if (chara.hp > 0)
            {


                messageScript.messageInput(chara.name + " の  " + skill.name + "！");

                attackWait = true;
            }
            else
            {
                mikataDeathMsgMotion = true;
                messageScript.messageInput(chara.name + " は たおれた！");
            }
        }


        if (attackWait)
        {
            if (attackWaitTime == attackWaitTimeCnt)
            {
                attackWait = false;
                skillMotion = true;
                attackWaitTimeCnt = 0;
            }
            else
            {
                attackWaitTimeCnt++;
            }
        }


        if (skillMotion)
        {


            // A damage move drives both animators on every frame of its animation; recovery moves
            // have no per-frame motion here.
            switch(skill.skillType)
            {
                // 攻撃魔法
                case SkillBase.SKILL_TYPE_DAMAGE:
                    skill.callMotion(mikataAnimator, enemyAnimator,false);
                    break;
                    // 回復魔法
                case SkillBase.SKILL_TYPE_RECOVER:
                    break;
            }



            // skillTimeCnt lives on the skill object, so it is reset to 0 before the skill is used
            // again.
            if (skill.skillTime == skill.skillTimeCnt)
            {

                skillMotion = false;
                skill.skillTimeCnt = 0;
                skill.skillMotionInit();

                mikataAnimator.Play("Idle");

                // taisenGraphicBox points both fighters at their scene objects only while exec or
                // recover runs, and is set back to null right after.
                chara.taisenGraphicBox = GameObject.Find("Mikata");
                enemyScript.chara.taisenGraphicBox = GameObject.Find("Enemy");



                switch (skill.skillType)
                {
                    // 攻撃魔法
                    case SkillBase.SKILL_TYPE_DAMAGE:
                        // When exec returns true, the enemy plays Damage for enemyDamageTime
                        // frames before its bar moves; when it returns false, the bar phase starts
                        // at once.
                        if (skill.exec(chara, enemyScript.chara, this.gameObject, enemyScript.gameObject))
                        {
                            enemyAnimator.Play("Damage");
                            enemyDamageMotion = true;
                        } else
                        {
                            enemyHpMotion = true;
                        }

                        break;
                    // 回復魔法
                    case SkillBase.SKILL_TYPE_RECOVER:
                        skill.recover(chara, enemyScript.chara);
                        mikataHpMotion = true;
                        break;
                }




                chara.taisenGraphicBox = null;
                enemyScript.chara.taisenGraphicBox = null;


                // HP and the used move's PP are saved once the move resolves. PP of an
                // item-granted move is saved on that item, not on the fighter.
                chara.saveHp();

                if (skill.skillAddItem != null)
                {
                    skill.skillAddItem.saveItemSkillPP();
                } else
                {
                    chara.savePP();
                }
                
            }
            else
            {
                skill.skillTimeCnt++;
            }


        }

        if (enemyDamageMotion)
        {
            if (enemyDamageTime == enemyDamageTimeCnt)
            {
                enemyDamageMotion = false;
                enemyDamageTimeCnt = 0;

                enemyHpMotion = true;
                
                enemyAnimator.Play("None");

            }
            else
            {
                enemyDamageTimeCnt++;
            }
        }

        // Waits for the enemy bar to settle, then tries the move's effect on the target.
        if (enemyHpMotion && enemyScript.updateHp())
        {
            enemyHpMotion = false;



            enemyEffMsgMotion = skill.effect(chara, enemyScript.chara);

            if (enemyEffMsgMotion)
            {
                messageScript.messageInput(skill.effectMsg);
                enemyScript.updateNameText();
            } else
            {
                // With no effect on the target, the effect on the user is tried at once.
                mikataEffMsgMotion = skill.effectForMe(chara, enemyScript.chara);
                if (mikataEffMsgMotion)
                {
                    messageScript.messageInput(skill.effectMsgForMe);
                    updateNameText();
                }
            }

            // Neither side was affected, so the turn goes straight to its end phase.
            if (!enemyEffMsgMotion && !mikataEffMsgMotion)
            {
                attackEndMotion = true;
            }

        }

        // A recovery move follows the same flow once this fighter's bar has settled, trying
        // skill.effect first.
        if (mikataHpMotion && updateHp())
        {
            mikataHpMotion = false;

            mikataEffMsgMotion = skill.effect(chara, enemyScript.chara);

            if (mikataEffMsgMotion)
            {
                messageScript.messageInput(skill.effectMsg);
                updateNameText();
            } else
            {
                if (enemyEffMsgMotion)
                {
                    messageScript.messageInput(skill.effectMsgForMe);
                    enemyScript.updateNameText();
                }
            }

            if (!mikataEffMsgMotion && !enemyEffMsgMotion)
            {
                attackEndMotion = true;
            }
        }

        // After the target's effect message has shown for enemyEffMsgMotionTime frames, the effect
        // on the user is tried; if there is none, the turn ends.
        if (enemyEffMsgMotion)
        {
            if (enemyEffMsgMotionTime == enemyEffMsgMotionCnt)
            {
                enemyEffMsgMotion = false;
                enemyEffMsgMotionCnt = 0;

                mikataEffMsgMotion = skill.effectForMe(chara, enemyScript.chara);

                if (mikataEffMsgMotion)
                {
                    messageScript.messageInput(skill.effectMsgForMe);
                    updateNameText();
                }
                else
                {

                    attackEndMotion = true;
                }
            }
            else
            {
                enemyEffMsgMotionCnt++;
            }
        }

        if (mikataEffMsgMotion)
        {
            if (mikataEffMsgMotionTime == mikataEffMsgMotionCnt)
            {
                mikataEffMsgMotion = false;
                mikataEffMsgMotionCnt = 0;

                attackEndMotion = true;

            } else
            {
                mikataEffMsgMotionCnt++;
            }
        }


        // A defeated enemy leads into the faint, experience and drop phases. Otherwise the turn
        // ends, and the return skips the remaining blocks for this frame.
        if (attackEndMotion)
        {
            attackEndMotion = false;

            if (enemyScript.death)
            {
                enemyDeathMsgMotion = true;
                messageScript.messageInput("てきの " + enemyScript.chara.name + "は たおれた！");
            } else
            {
                mikataTurnEnd();
                return;
            }

        }

        if (enemyDeathMsgMotion)
        {
            if (enemyDeathMsgTime == enemyDeathMsgCnt)
            {
                enemyDeathMsgMotion = false;
                enemyDeathMsgCnt = 0;

                enemyDeathAnimeMotion = true;

                // てきのモンスターサイズ変更しぼみ
                AudioScript.startSE_MonamonTaoshita();

                // The added SizeDeltaChangeScript handles the image change; this phase only waits
                // enemyDeathAnimeTime frames before the experience message.
                var enemyImage = GameObject.Find("EnemyImage");

                enemyImage.AddComponent<SizeDeltaChangeScript>();
                enemyImage.GetComponent<SizeDeltaChangeScript>().heightSpd = 20f;


            }
            else
            {
                enemyDeathMsgCnt++;
            }

        }

        if (mikataDeathMsgMotion)
        {
            if (mikataDeathMsgTime == mikataDeathMsgCnt)
            {
                mikataDeathMsgMotion = false;
                mikataDeathMsgCnt = 0;

                mikataDeathAnimeMotion = true;

                // きゃらのサイズ変更
                AudioScript.startSE_MonamonTaoshita();

                // Same hand-off for this fighter's image, with heightSpd 30 instead of 20.
                var charaImage = GameObject.Find("CharaImage");

                charaImage.AddComponent<SizeDeltaChangeScript>();
                charaImage.GetComponent<SizeDeltaChangeScript>().heightSpd = 30f;

            }
            else
            {
                mikataDeathMsgCnt++;
            }
        }

        if (enemyDeathAnimeMotion)
        {
            if (enemyDeathAnimeTime == enemyDeathAnimeCnt)
            {
                enemyDeathAnimeMotion = false;
                enemyDeathAnimeCnt = 0;

                expMsgMotion = true;



                // getEnemyExp is called again when the experience is added, after this message has
                // shown.
                messageScript.messageInput(enemyScript.chara.getEnemyExp() + " の 経験値を手に入れた！");
            }
            else
            {
                enemyDeathAnimeCnt++;
            }
        }

        if (mikataDeathAnimeMotion)
        {
            if (mikataDeathAnimeTime == mikataDeathAnimeCnt)
            {
                mikataDeathAnimeMotion = false;
                mikataDeathAnimeCnt = 0;

                // motionStop holds the enemy side, and it also stops mikataTurnEnd from calling
                // kouoduSentaku after this faint; IrekaeCharaButtonScript clears it after a swap.
                enemyScript.motionStop = true;

                mikataTurnEnd();

            }
            else
            {
                mikataDeathAnimeCnt++;
            }
        }

        if (expMsgMotion)
        {
            if (expMsgTime == expMsgTimeCnt)
            {
                expMsgMotion = false;
                expMsgTimeCnt = 0;

                // When addExp returns true, initChara redraws the name and HP for the new stats
                // before the level-up message.
                if (chara.addExp(enemyScript.chara.getEnemyExp()))
                {
                    levelupMsgMotion = true;

                    initChara();



                    messageScript.messageInput(chara.name + " は レベルアップした！");
                } else
                {
                    if (CommonStatus.battleMode == CommonStatus.BATTLE_MODE_YASEI)
                    {
                        // Item drops only happen in adventure mode; a null drop
                        // ends the turn without the drop message.
                        dropItem = enemyScript.chara.itemDrop();
                        if (dropItem != null)
                        {
                            
                            dropItemAnimeFlg = true;
                            dropItemAnimeTimeCnt = 0;
                            messageScript.messageInput(enemyScript.chara.name + " は " + dropItem.name + " をドロップした！");

                        }
                    }

                    // With no drop message pending, the turn ends here; with one, the drop phase
                    // ends it.
                    if (!dropItemAnimeFlg)
                    {
                        mikataTurnEnd();
                    }
                }
            }
            else
            {
                expMsgTimeCnt++;
            }
        }

        if (levelupMsgMotion)
        {
            if (levelupMsgTime == levelupMsgTimeCnt)
            {
                levelupMsgMotion = false;
                levelupMsgTimeCnt = 0;

                // The level-up path repeats the drop check, so a drop is announced after the
                // level-up message.
                if (CommonStatus.battleMode == CommonStatus.BATTLE_MODE_YASEI)
                {
                    dropItem = enemyScript.chara.itemDrop();
                    if (dropItem != null)
                    {

                        dropItemAnimeFlg = true;
                        dropItemAnimeTimeCnt = 0;
                        messageScript.messageInput(enemyScript.chara.name + " は " + dropItem.name + " をドロップした！");

                    }
                }

                if (!dropItemAnimeFlg)
                {
                    mikataTurnEnd();
                }

            }
            else
            {
                levelupMsgTimeCnt++;
            }
        }


        // The drop message holds for dropItemAnimeTime frames before the turn ends.
        if (dropItemAnimeFlg)
        {
            if (dropItemAnimeTime == dropItemAnimeTimeCnt)
            {
                dropItemAnimeFlg = false;
                dropItemAnimeTimeCnt = 0;

                mikataTurnEnd();

            }
            else
            {
                dropItemAnimeTimeCnt++;
            }
        }


    }

    /// <summary>
    /// Lengths are counted in Update frames, so real durations depend on the frame rate.
    /// </summary>
    public void timeInit()
    {
        loseMesTime = 100;

        attackWaitTime = 40;

        enemyDamageTime = 10;

        enemyEffMsgMotionTime = 60;

        mikataEffMsgMotionTime = 60;

        mikataDeathMsgTime   = 30;
        mikataDeathAnimeTime = 60;

        enemyDeathMsgTime   = 30;
        enemyDeathAnimeTime = 60;

        expMsgTime  = 100;
        levelupMsgTime = 100;

        dropItemAnimeTime = 100;
    }

    /// <summary>
    /// Ends this fighter's action and decides what comes next. If the enemy's deathJude reports a
    /// faint, the enemy skips its action and command selection reopens. An enemy that has not acted
    /// yet takes its turn. Otherwise the round is over and kouoduSentaku reopens the menu. The
    /// fighter's own faint is then checked, and kouoduSentaku runs again only if the enemy side is
    /// not holding on motionStop.
    /// </summary>
    public void mikataTurnEnd()
    {
        mikoudou = false;
        chara.saveHp();

        if (enemyScript.deathJude())
        {
            enemyScript.mikoudou = false;
            kouoduSentaku();
        }
        else if (enemyScript.mikoudou)
        {
            enemyScript.enemyTurn();
        }
        else
        {
            kouoduSentaku();

        }

        if (deathJude())
        {
            if (!enemyScript.motionStop)
            {
                kouoduSentaku();
            }
        }


    }

    /// <summary>
    /// Returns whether the fighter was down and clears death once a swap is offered or the battle
    /// ends, so each faint is handled only once.
    /// </summary>
    public bool deathJude()
    {
        var returnVal = death;

        if (death)
        {
            // A faint with nobody left alive ends the battle; otherwise mikataDeathIrekae opens
            // the swap list.
            var unDeathCharas = CommonStatus.charaBox.battleMember.FindAll(x => x.hp > 0);

            MonoBehaviour.print("unDeathCharas.Count : " + unDeathCharas.Count);

            if (unDeathCharas.Count == 0)
            {
                death = false;
                battleEnd();
            }
            else
            {
                MonoBehaviour.print("入れ替え");


                death = false;
                irekaeButton.GetComponent<BattleIrekaeButtonScript>().mikataDeathIrekae();
            }
        }


        return returnVal;
    }


    /// <summary>
    /// Leaves the battle scene. In versus mode it records a loss and goes to TaisenResult. In
    /// adventure mode it goes to the Bouken scene when getSeizonBattleMember returns 0, and back to
    /// the previous scene otherwise.
    /// </summary>
    public void battleEnd()
    {
        AudioScript.stopBGM();

        CommonStatus.battleFlg = false;

        switch (CommonStatus.battleMode)
        {
            // たいせん
            case CommonStatus.BATTLE_MODE_TAISEN:
                TaisenResultScript.win = false;
                SceneChanger.goScene("TaisenResult");
                break;

            // ぼうけん
            case CommonStatus.BATTLE_MODE_YASEI:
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

    /// <summary>
    /// Animates the HP bar and number from beforeHp toward chara.hp, one HP per frame, and returns
    /// true on the frame the animation finishes. The first call of an animation (counter 0) sets
    /// its length and speeds. For example, with maxHp 100, beforeHp 80 and hp 50, the target width
    /// is 175 and the current width 280. displayHpTime is then 30 and the width speed is
    /// (280-175)/30 = 3.5, so after 30 calls the bar is 175 wide and the number reads 50.
    /// </summary>
    public bool updateHp()
    {

        float hpRatio = ((float)chara.hp / (float)chara.maxHp) * 350f;


        if (displayHpCnt == 0f)
        {
            if (chara.hp < beforeHp)
            {

                displayHpTime = beforeHp - chara.hp;
                displayHpWidthSpd = (displayHpWidth - hpRatio) / displayHpTime;

                displayHpTextSpd = 1f;
            }
            else
            {

                // For a rise, both speeds are negative, so the subtractions below grow the bar and
                // the number.
                displayHpTime = chara.hp - beforeHp;
                displayHpWidthSpd = -(hpRatio - displayHpWidth) / displayHpTime;

                displayHpTextSpd = -1f;
            }

        }


        // When hp equals beforeHp the length is 0, which matches the counter, so the call settles
        // and returns true at once.
        if (displayHpTime != displayHpCnt)
        {
            displayHpWidth = displayHpWidth - displayHpWidthSpd;
            hpBar.GetComponent<RectTransform>().sizeDelta = new Vector2(displayHpWidth, 30);


            displayHpText = displayHpText - (long)displayHpTextSpd;
            hpText.text = displayHpText + " / " + chara.maxHp;

            displayHpCnt++;
            return false;
        }
        else
        {
            // Settling snaps the width to the exact target, flags a faint and records the new
            // beforeHp. Resetting the counter to 0 is what lets the next change start a new
            // animation.
            displayHpCnt = 0f;

            displayHpWidth = hpRatio;
            hpBar.GetComponent<RectTransform>().sizeDelta = new Vector2(displayHpWidth, 30);


            if (chara.hp <= 0)
            {
                death = true;
            }

            beforeHp = chara.hp;

            return true;
        }


    }

    /// <summary>
    /// Draws the bar and number at chara.hp with no animation and makes beforeHp match, so the next
    /// updateHp animates only later changes. For hp 60 of 120, the bar is 175 pixels wide.
    /// </summary>
    public void initHp()
    {


        float hpRatio = ((float)chara.hp / (float)chara.maxHp) * 350f;


        displayHpWidth = hpRatio;
        hpBar.GetComponent<RectTransform>().sizeDelta = new Vector2(displayHpWidth, 30);

        displayHpText = chara.hp;

        beforeHp = chara.hp;

        hpText.text = displayHpText + " / " + chara.maxHp;



    }
}
