/*
 * Wraps SceneManager.LoadScene. Before leaving a scene whose name starts with "Field", it saves
 * that scene as the last field and stores its map position in CommonStatus. goSceneAsBackable
 * records a scene for backScene to return to; goScene leaves that record unchanged, so repeated
 * backScene calls keep going to the same scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/*
 * シーン遷移用のラップクラス
 * 
 * サンプル(コード)
 * 次のシーンへ遷移させるとき
 * SceneChanger.goScene("nextSceneName");
 * 
 * 戻れるようにしたい場合
 * SceneChanger.goSceneAsBackable("nextSceneName");
 * 
 * 
 * 自動的に戻りたいシーン名を保持し、前にいたシーンへ戻ることが可能
 * SceneChanger.backScene();
 * 
 */
public class SceneChanger
{

	public static void goScene(string sceneName)
	{
		//シーン遷移前にもし、FieldSceneだったら、保存する
		//シーン名;
		string actSceneName = SceneManager.GetActiveScene().name;
		// Only scenes whose name starts with "Field" have their name and position saved.
		if(actSceneName.StartsWith("Field")){
			CommonStatus.saveLastFieldName(actSceneName);

			//最終位置
			CommonStatus.saveMapPosition(actSceneName);
		}


		SceneManager.LoadScene(sceneName);
		
	}

	//xとyと向き
	public static void nextField(string nextFieldSceneName,float nextX,float nextY,int direct){

		//次の場所を保存
		//最終位置
		string actSceneName = SceneManager.GetActiveScene().name;
		// The current field's position is saved before the player values are overwritten.
		CommonStatus.saveMapPosition(actSceneName);


		// Recorded as the last field before the load. The scene is then loaded directly rather
		// than through goScene, which would overwrite the last field name with the current scene.
		CommonStatus.saveLastFieldName(nextFieldSceneName);
		CommonStatus.playerX = nextX;
		CommonStatus.playerY = nextY;
		CommonStatus.playerDirect = direct;

		Debug.Log("direct "+direct);

		//次のシーンの最初の位置も保存
		CommonStatus.saveMapPosition(nextFieldSceneName);
		SceneManager.LoadScene(nextFieldSceneName);
	}
	
	public static void goSceneAsBackable(string sceneName)
	{
		CommonStatus.backSceneName = SceneManager.GetActiveScene().name;
		goScene(sceneName);
		
	}
	
	public static void goSceneAsBackable(string sceneName, string backSceneName)
	{
		CommonStatus.backSceneName = backSceneName;
		goScene(sceneName);
		
	}
	
	public static void backScene()
	{
		goScene(CommonStatus.backSceneName);
	}
}
