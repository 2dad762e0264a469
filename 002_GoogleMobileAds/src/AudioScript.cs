/*
 * Plays music and sound effects by finding child GameObjects under two container objects and
 * driving their AudioSource components through static methods. Start must run first, because it
 * stores the BGMBox and SEBox children in static fields. nowBGM and nowSE remember the last clip
 * started, so later stop, resume and volume calls act on it. Volumes are read from CommonStatus
 * save data each time a clip starts.
 */
using UnityEngine;

public class AudioScript : MonoBehaviour {

    public static GameObject bgmBox;
    public static GameObject nowBGM;
    public static GameObject seBox;
    public static GameObject nowSE;

    // Use this for initialization
    void Start () {
        bgmBox = transform.Find("BGMBox").gameObject;
        seBox = transform.Find("SEBox").gameObject;
        // The static fields point at children of this object, so DontDestroyOnLoad keeps it alive
        // across scene loads to keep those references valid.
        DontDestroyOnLoad(this);

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Each wrapper passes a fixed child name. The name must match a child of SEBox exactly, or
    /// Transform.Find returns null and reading gameObject throws.
    /// </summary>
    public static void startSE_Select1()
    {
        AudioScript.startSE("選択音1");
    }

    public static void startSE_Select2()
    {
        AudioScript.startSE("選択音2");
    }

    public static void startSE_Submit1()
    {
        AudioScript.startSE("決定音1");
    }

    public static void startSE_Error1()
    {
        AudioScript.startSE("エラー音1");
    }

    public static void startSE_Button1()
    {
        AudioScript.startSE("ボタン音1");
    }

    public static void startSE_Button2()
    {
        AudioScript.startSE("ボタン音2");
    }

    public static void startSE_Button3()
    {
        AudioScript.startSE("ボタン音3");
    }

    public static void startSE_Button4()
    {
        AudioScript.startSE("ボタン音4");
    }

    public static void startSE_Attack1()
    {
        AudioScript.startSE("攻撃1");
    }

    public static void startSE_Attack2()
    {
        AudioScript.startSE("攻撃2");
    }

    public static void startSE_Attack3()
    {
        AudioScript.startSE("攻撃3");
    }

    public static void startSE_Attack4()
    {
        AudioScript.startSE("攻撃4");
    }

    public static void startSE_Attack5()
    {
        AudioScript.startSE("攻撃5");
    }

    public static void startSE_Attack6()
    {
        AudioScript.startSE("攻撃6");
    }

    public static void startSE_Attack7()
    {
        AudioScript.startSE("攻撃7");
    }

    public static void startSE_Attack8()
    {
        AudioScript.startSE("攻撃8");
    }

    public static void startSE_Attack9()
    {
        AudioScript.startSE("攻撃9");
    }

    public static void startSE_Attack10()
    {
        AudioScript.startSE("攻撃10");
    }

    public static void startSE_Hyu1()
    {
        AudioScript.startSE("ヒュウ1");
    }

    public static void startSE_Hyu2()
    {
        AudioScript.startSE("ヒュウ2");
    }

    public static void startSE_Kobosu1()
    {
        AudioScript.startSE("こぼす1");
    }

    public static void startSE_Syoumetsu1()
    {
        AudioScript.startSE("消滅1");
    }

    public static void startSE_Syoumetsu2()
    {
        AudioScript.startSE("消滅2");
    }

    public static void startSE_MonamonTaoshita()
    {
    }

    public static void startSE_Kaidan1()
    {
        AudioScript.startSE("階段音1");
    }

    public static void startBGM_MainMenu()
    {
        AudioScript.startBGM("MainMenuBGM");
    }

    public static void startBGM_Taisen()
    {
        AudioScript.startBGM("TaisenBGM");
    }

    public static void startBGM_Win()
    {
        AudioScript.startBGM("WinBGM");
    }

    public static void startBGM_Lose1()
    {
        AudioScript.startBGM("Lose1BGM");
    }

    public static void startBGM_Lose2()
    {
        AudioScript.startBGM("Lose2BGM");
    }

    public static void startBGM_Sabaku()
    {
        AudioScript.startBGM("SabakuBGM");
    }

    /// <summary>
    /// Unlike startSE, the previous effect keeps playing, so effects overlap. nowSE still moves to
    /// the new clip, so stopSE then stops only this latest one.
    /// </summary>
    public static void startSENotStop(string name)
    {
        GameObject sound = seBox.transform.Find(name).gameObject;
        AudioScript.nowSE = sound;
        AudioScript.updateNowSEVolume();
        AudioScript.nowSE.GetComponent<AudioSource>().Play();

    }

    /// <summary>
    /// Stops the previous effect before playing, so only one effect started through this method is
    /// heard at a time.
    /// </summary>
    public static void startSE(string name)
    {
        GameObject sound = seBox.transform.Find(name).gameObject;
        if (AudioScript.nowSE != null)
        {
            AudioScript.nowSE.GetComponent<AudioSource>().Stop();
        }
        AudioScript.nowSE = sound;
        // The volume is set before Play, so the clip uses the saved level from its first frame.
        AudioScript.updateNowSEVolume();
        AudioScript.nowSE.GetComponent<AudioSource>().Play();



    }

    public static void updateNowSEVolume()
    {
        AudioScript.nowSE.GetComponent<AudioSource>().volume = CommonStatus.getSeVolumeAsFloat();

    }

    /// <summary>
    /// BGMを指定して再生
    /// </summary>
    /// <param name="name"></param>
    
    public static void startBGM(string name)
    {
        GameObject sound = bgmBox.transform.Find(name).gameObject;
        // Asking for the track that is already current returns early, so the music is not
        // restarted from the beginning.
        if (nowBGM == sound)
        {
            return;

        }
        if (nowBGM != null)
        {
            nowBGM.GetComponent<AudioSource>().Stop();
        }
        nowBGM = sound;
        nowBGM.GetComponent<AudioSource>().Play();
        updateNowBGMVolume();

    }

    public static void updateNowBGMVolume()
    {
        AudioScript.nowBGM.GetComponent<AudioSource>().volume = CommonStatus.getBgmVolumeAsFloat();

    }

    /// <summary>
    /// These four methods need an earlier startSE or startBGM call, because they use nowSE or
    /// nowBGM directly.
    /// </summary>
    public static void stopSE()
    {
        AudioScript.nowSE.GetComponent<AudioSource>().Stop();
    }

    public static void startSE()
    {
        AudioScript.nowSE.GetComponent<AudioSource>().Play();
    }

    public static void stopBGM()
    {
        AudioScript.nowBGM.GetComponent<AudioSource>().Stop();
    }

    /// <summary>
    /// Plays only when the track is stopped, so repeated calls do not restart a track that is
    /// already playing.
    /// </summary>
    public static void startBGM()
    {
        if (!AudioScript.nowBGM.GetComponent<AudioSource>().isPlaying)
        {
            AudioScript.nowBGM.GetComponent<AudioSource>().Play();
        }
    }
}
