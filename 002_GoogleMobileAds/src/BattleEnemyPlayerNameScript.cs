using UnityEngine;
using UnityEngine.UI;

public class BattleEnemyPlayerNameScript : MonoBehaviour {

	//相手プレイヤー名格納
	public static string enemyPlayerName;

	// Use this for initialization
	void Start () {
		// Only the two battle modes set the label; any other mode leaves the Text as set in the scene.
		switch (CommonStatus.battleMode) {

		case CommonStatus.BATTLE_MODE_TAISEN:
			// enemyPlayerName must be set before this screen starts; if it is null the label shows
			// only the prefix.
			this.GetComponent<Text> ().text = "対戦相手 ＞＞" + BattleEnemyPlayerNameScript.enemyPlayerName;
			break;

		case CommonStatus.BATTLE_MODE_YASEI:
			// Cleared so the tutorial battle shows no opponent name.
			this.GetComponent<Text> ().text = string.Empty;
			break;

		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
