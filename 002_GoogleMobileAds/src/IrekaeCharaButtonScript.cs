/*
 * Puts the fighter chosen in the swap list onto the field. push installs the new chara and redraws
 * it. A voluntary swap uses up the turn, while a swap after a faint does not. The list is
 * destroyed afterward.
 */
using UnityEngine;

public class IrekaeCharaButtonScript : MonoBehaviour {

    public GameObject irekaeList;


    public CharaBase chara;

    private BattleMikataScript mikataScript;
    private BattleEnemyScript enemyScript;

    // Use this for initialization
    void Start () {
        irekaeList = GameObject.Find("IrekaeList");
        mikataScript = GameObject.Find("Mikata").GetComponent<BattleMikataScript>();
        enemyScript = GameObject.Find("Enemy").GetComponent<BattleEnemyScript>();

    }

	// Update is called once per frame
	void Update () {
		
	}

    public void push()
    {
        AudioScript.startSE_Submit1();

        mikataScript.chara = chara;
        mikataScript.initChara();

        // たおれた時じゃなかったら
        if (irekaeList.GetComponent<IrekaeListScript>().mikataDeathIrekaeFlg == false)
        {
            // mikataTurnEnd may reopen the menu through kouoduSentaku, so the menus are hidden
            // again after enemyTurn starts.
            mikataScript.mikataTurnEnd();
            enemyScript.enemyTurn();



            mikataScript.menu.SetActive(false);
            mikataScript.wazaMenu.SetActive(false);
        }

        // Clears the hold that was set when the previous fighter fainted.
        enemyScript.motionStop = false;


        Destroy(irekaeList.gameObject);
    }
}
