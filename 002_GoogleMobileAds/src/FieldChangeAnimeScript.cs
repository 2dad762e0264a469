/*
 * Counts Update calls after the object starts. Once the count reaches fieldChangeAnimeTime (16
 * when left at 0), it clears the static fieldChangeAnimeFlg, sets fieldChangeAnimeEndFlg and
 * passes nextSceneName, nextX, nextY and direct to SceneChanger.nextField. Other scripts read
 * fieldChangeAnimeFlg to skip their own Update while the change runs.
 */
using UnityEngine;
using Nostalgia.Field;

/// <summary>
/// フィールド画面開始時のアニメ  
/// </summary>
public class FieldChangeAnimeScript : MonoBehaviour {

    //得意的な情報  
    public string nextSceneName;
    public float nextX;
    public float nextY;
    public int direct;//方向  


    //アニメフラグ  
    public static bool fieldChangeAnimeFlg;
    public static bool fieldChangeAnimeEndFlg;

    //アニメ時間  
    public int fieldChangeAnimeTime;
    public int fieldChangeAnimeCnt;


    // Use this for initialization
    void Start () {
        print("FieldChangeAnimeScript create");
        //アニメフラグON  
        fieldChangeAnimeFlg = true;
        //終了フラグOFF  
        fieldChangeAnimeEndFlg = false;
        //時間設定  
        if (fieldChangeAnimeTime == 0) {
            //未設定状態の時は、自身で初期値をセット  
            fieldChangeAnimeTime = 16;
        }
        fieldChangeAnimeCnt = 0;
    }
	
	// Update is called once per frame
	void Update () {

        if (!fieldChangeAnimeFlg) {
            return;
        }

        // The count starts at 0, so with a time of 16 the scene changes on the 17th Update. The
        // flag is cleared first, so this branch runs only once.
        if (fieldChangeAnimeTime == fieldChangeAnimeCnt) {
            //終了処理  
            fieldChangeAnimeFlg = false;
            fieldChangeAnimeEndFlg = true;

            //シーン変更  
            goNextScene();

        } else {
            print("fieldChangeAnimeCnt " + fieldChangeAnimeCnt);
            fieldChangeAnimeCnt++;
        }
	}

    /// <summary>
    /// シーン変更  
    /// </summary>
    public void goNextScene() {
        SceneChanger.nextField(this.nextSceneName, this.nextX, this.nextY, this.direct);
    }

}
