/*
 * Static helpers that collect child objects recursively, load and instantiate prefabs from
 * Resources, show and remove a single loading spinner, split strings into one-character strings,
 * and apply a percentage. syorityuCreate and syorityuDestory coordinate through the static
 * syorityuFlg and the scene object name "Syorityu", and create re-checks the scene before trusting
 * the flag.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonFunc : MonoBehaviour
{
	static public bool syorityuFlg = false;	//処理中が存在するかどうかのフラグ　trueがある　falseがない

    public static List<GameObject> GetChildren(GameObject obj) {
        List<GameObject> allChildren = new List<GameObject>();
        // Collects depth-first in pre-order and leaves out obj itself: for A with children B
        // (which has child C) and D, the result is [B, C, D].
        GetChildren(obj, ref allChildren);
        return allChildren;
    }
 
    public static void GetChildren(GameObject obj, ref List<GameObject> allChildren) {
        // GetComponentInChildren checks obj itself first, and every GameObject has a Transform, so
        // for an active obj this is obj's own Transform.
        Transform objTransform = obj.GetComponentInChildren<Transform>();
        if (objTransform.childCount == 0) {
            return;
        }
 
        foreach (Transform ct in objTransform) {
            allChildren.Add(ct.gameObject);
            GetChildren(ct.gameObject, ref allChildren);
        }
    }

	//============================================================
    //メソッド名    ：   createPrefab
    //機能         ：    生成したいprefabを読み込み、所定の親にぶらさげて並ぶ
    //============================================================
    public static GameObject createPrefab(GameObject parentGameObject,string prefabPath){

        if(parentGameObject == null){
            print("parentGameObject null");
            return null;
        }

        GameObject prefabParent = parentGameObject;
    
        // If nothing exists at prefabPath under a Resources folder, Load yields null and
        // Instantiate throws.
        GameObject prefab =
        	(GameObject)Resources.Load( prefabPath);

        GameObject thePref =
        	(GameObject)Instantiate( 
        		prefab,
	            new Vector2( 0.0f, 0.0f ),
	            Quaternion.identity    
	        );

        // worldPositionStays false keeps the local position at (0,0,0), so the instance sits at
        // the parent's origin.
        thePref.transform.SetParent( prefabParent.transform, false );
        return thePref;

    }

    //============================================================
    //メソッド名    ：   createPrefab
    //機能         ：    生成したいprefabを読み込み、生成して返す
    //============================================================
    public static GameObject createPrefab(string prefabPath){

        GameObject prefab =
        	(GameObject)Resources.Load( prefabPath );

        GameObject thePref =
        	(GameObject)Instantiate( 
        		prefab,
	            new Vector2( 0.0f, 0.0f ),
	            Quaternion.identity    
	        );
        return thePref;
    }

	//============================================================
    //メソッド名    :   syorityuCreate
    //引数	:   
    //機能         ：   何らかの処理の待機時間などに現れるグルグルを生成する関数
    //============================================================
	public static void syorityuCreate(){
		//既に無限ループの外部プレファブがあるときは作らない
		GameObject checkSyorityu = GameObject.Find ("Syorityu");
		// If the spinner was destroyed other than through syorityuDestory, the flag is reset here
		// so that a new spinner can still be made.
		if(checkSyorityu == null){
			syorityuFlg = false;
		}

		if(syorityuFlg == true){
			return;
		}
	
		print ("syorityuCreate");
		// A GameObject named "Boad" must exist in the scene, because the spinner is parented to
		// it.
		GameObject EventBoad_obj = GameObject.Find ("Boad");

        GameObject prefab =
        	(GameObject)Resources.Load( "Syorityu/Syorityu" );

        checkSyorityu =
        	(GameObject)Instantiate( 
        		prefab, 
	            new Vector2( 0.0f, 0.0f ), 
	            Quaternion.identity    
	        );

		checkSyorityu.transform.SetParent( EventBoad_obj.transform, false );
		// Instantiate adds a "(Clone)" suffix to the name; renaming the copy lets both Find calls
		// locate it.
		checkSyorityu.name = "Syorityu"; 
		syorityuFlg = true;
	}

	//============================================================
    //メソッド名    :   syorityuDestory
    //引数	:   
    //機能         ：    処理中のグルグルがあれば破棄する
    //============================================================
	public static void syorityuDestory(){
		print("syorityuDestory");
		GameObject checkSyorityu = GameObject.Find ("Syorityu");

		if(checkSyorityu != null){
			syorityuFlg = false;
			Destroy(checkSyorityu);
		}
	}

		//============================================================
	//メソッド名    ：   splitStrPositive
	//引数    :   targetStr,分解されたい文字列
	//機能         ：     渡された文字列を一文字ずつのstring型の配列に変換して返します
	//処理概要  ：   ①string型の文字列を一文字ずつstring型の配列に
	//============================================================
	public static string[] splitStrPositive(string targetStr){
		// One element per UTF-16 char: "abc" gives ["a","b","c"], and an empty string gives an
		// empty array.
		string[] rtnArray =new string[targetStr.Length];
		int cnt = 0;

		//①string型の文字列を一文字ずつstringの配列に格納
		foreach (var c in targetStr) {
			rtnArray [cnt] = char.ToString (c);
			cnt++;
		}
		return rtnArray;
	}

	/// <summary>
	/// Reversed split: cnt starts at the length and is decremented before each store, so "abc"
	/// gives ["c","b","a"].
	/// </summary>
	public static string[] splitStrNegative(string targetStr){
		string[] rtnArray =new string[targetStr.Length];

		int cnt = rtnArray.GetLength(0);
		
		//①string型の文字列を一文字ずつ逆順にstringの配列に格納
		foreach (var c in targetStr) {
			cnt -=1;
			rtnArray [cnt] = char.ToString (c);
		}
		return rtnArray;
	}

	//============================================================
	//メソッド名    ：   parApply
	//引数    :   targetValue対象の数値,targetPar百分率の値
	//機能         ：   渡された対象値に百分率を乗算し、その値を整数にして100で割り、それを返却します
	//処理概要  ：   
	//============================================================
	public static long parApply(float targetValue,float targetPar){

		float fromFloat = targetValue * targetPar;
		// The cast applies before the division, so the product is truncated to long and then
		// integer-divided by 100: 250 x 30 gives 7500, then 75, and 99 x 50 gives 4950, then 49.
		long toLong = (long)fromFloat / 100;
		
		return toLong;
	}
}
