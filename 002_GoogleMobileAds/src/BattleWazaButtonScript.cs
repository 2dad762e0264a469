/*
 * Handles a click on one move button. A usable move is handed to BattleMikataScript, input is
 * blocked, and both sides are marked as not yet acted. The faster side then starts the round, and
 * BattleMikataScript.mikataTurnEnd starts the enemy's turn if it has not acted.
 */
using UnityEngine;

public class BattleWazaButtonScript : MonoBehaviour {

    public SkillBase skill;

    public BattleMessageScript messageScript;

    public GameObject mikata;
    public GameObject enemy;

    public BattleMikataScript mikataScript;
    public BattleEnemyScript  enemyScript;

    public GameObject wazaBackButton;

    public int index;

    // Use this for initialization
    void Start () {



        messageScript = GameObject.Find("Message").GetComponent<BattleMessageScript>();

        mikata = GameObject.Find("Mikata");
        enemy  = GameObject.Find("Enemy");

        mikataScript = GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
        enemyScript = GameObject.Find("Enemy").GetComponent<BattleEnemyScript>();

        wazaBackButton = GameObject.Find("WazaBackButton");
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void push()
    {

        if (skill == null)
        {
            AudioScript.startSE_Error1();
            return;
        }

        // A move with no PP left shows the PPBusoku prefab on the fighter and leaves the menu
        // open.
        if (skill.pp <= 0)
        {
            AudioScript.startSE_Error1();
            CommonFunc.createPrefab(mikata, "Battle/PPBusoku");
        }
        else
        {

            AudioScript.startSE_Submit1();

            mikataScript.skill = skill;

            BattleNoClickScript.setNoClick(true);

            wazaBackButton.SetActive(false);

            mikataScript.wazaMenu.SetActive(false);

            // Both flags start true so the end of the first turn can tell whether the other side
            // still has to act.
            mikataScript.mikoudou = true;
            enemyScript.mikoudou  = true;

            // スキルをした後MikataScriptに渡してバトル開始

            if (enemyScript.chara.getSpd() <= mikataScript.chara.getSpd())
            {
                // Speed ties go to the player's fighter, because the enemy acts first only when
                // strictly faster.
                mikataScript.mikataTurn();
            }
            else
            {
                enemyScript.enemyTurn();
            }
        }
    }
}
