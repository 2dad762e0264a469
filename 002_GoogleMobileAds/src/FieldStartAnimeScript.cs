using UnityEngine;

/// <summary>
/// フィールド画面開始時のアニメ  
/// </summary>
public class FieldStartAnimeScript : MonoBehaviour {

    //アニメフラグ  
    public static bool fieldStartAnimeFlg;
    /// <summary>
    /// Tells this object to destroy itself on its next Update.
    /// </summary>
    public static bool fieldStartAnimeEndFlg;

    //アニメ時間  
    public int fieldStartAnimeTime;
    /// <summary>
    /// 0 in the inspector means use the default of 16 frames.
    /// </summary>
    public int fieldStartAnimeCnt;


    // Use this for initialization
    void Start () {
        //アニメフラグON  
        fieldStartAnimeFlg = true;
        //終了フラグOFF  
        fieldStartAnimeEndFlg = false;
        //時間設定  
        if (fieldStartAnimeTime == 0) {
            //未設定状態の時は、自身で初期値をセット  
            fieldStartAnimeTime = 16;
        }
        // Reset per scene, since static flags persist across loads.
        fieldStartAnimeCnt = 0;
    }
	
	// Update is called once per frame
	void Update () {

        // Destroys one frame after the fade ends, so other scripts see the end flag for at least
        // one frame.
        if (fieldStartAnimeEndFlg) {
            Destroy(this.gameObject);
        }

        // The object lingers until destroyed; return before touching the counter.
        if (!fieldStartAnimeFlg) {
            return;
        }

        // Exact match, as in the field change fade; the default ends after 16 frames.
        if (fieldStartAnimeTime == fieldStartAnimeCnt) {
            //終了処理  
            fieldStartAnimeFlg = false;
            fieldStartAnimeEndFlg = true;
        } else {
            fieldStartAnimeCnt++;
        }
	}
}
