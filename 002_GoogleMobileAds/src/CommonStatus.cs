/*
 * Holds game-wide state in static fields and wraps saved settings behind static getters and
 * setters. Each accessor selects a save group on SaveManager, then either loads with a default or
 * saves and flushes with saveExec. A value written under one group must therefore be read under
 * the same group. Volumes are stored as the UI's integer divided by 100. Map position passes
 * through the playerX, playerY, playerZ and playerDirect fields: saveMapPosition reads them and
 * loadMapPosition fills them.
 */
using UnityEngine;
using SaveDataExtend;

public class CommonStatus{

    public static bool debugMode;
    public static bool DBTestMode;

    public static int bgmVolume;
    public static int seVolume;

    public static CharaBox charaBox;
    public static ItemBox itemBox;

    /// <summary>
    /// 戻るシーン名
    /// </summary>
    public static string backSceneName;
    /// <summary>
    /// 戦闘中フラグ(バトルシーンから戻ったときにはfalseにしておく)、がめおべら、一匹野生BM(バトルシーンから戻った時に戦闘中にfalseにしておきたいので)
    /// </summary>
    public static bool battleFlg;

    /// <summary>
    /// マップで戦闘が発生したときに大戦か野生か判別するフラグ
    /// </summary>
    public static int battleMode;
    /// <summary>
    /// battleMode takes one of these two values.
    /// </summary>
    public const int BATTLE_MODE_TAISEN = 0;
    public const int BATTLE_MODE_YASEI = 1;

    /// <summary>
    /// バッグにアイテムを表示するときに失敗したかどうかのフラグ
    /// </summary>
    public static bool dataBaseError;

    /// <summary>
    /// 戦力
    /// </summary>
    public static long sureRyoku;

    /// <summary>
    /// Set these before calling saveMapPosition, and read them after calling loadMapPosition.
    /// </summary>
    public static float playerX;
    public static float playerY;
    public static float playerZ;
    /// <summary>
    /// Holds one of the DIRECT_ constants. loadMapPosition falls back to DIRECT_DOWN.
    /// </summary>
    public static int playerDirect;
    public const int DIRECT_UP = 0;
    public const int DIRECT_RIGHT = 1;
    public const int DIRECT_DOWN = 2;
    public const int DIRECT_LEFT = 3;
    public static string lastFieldName;

    /// <summary>
    /// Sent with every collection record that ZukanFunc uploads.
    /// </summary>
    public static string appVer = "1.24";
    public static string saveDataPrefix = "Release";
    public static bool autoSave = true;
    public static bool autoMappingSave = true;


    public static bool frameVisiblitySetted;
    public static bool hpVisiblitySetted;

    public static bool eventKick;
    public static bool eventKicked;

    //操作関連

    //カメラ操作の方向(外)
    public static float cameraOperation = -1f;


    //ドラグ関連
    public static float x;
    public static float y;
    public static float z;

    public static float dragBufferX2 = 10;
    public static float dragBufferY2 = 10;

    public static float dragBufferX = 40;
    public static float dragBufferY = 40;

    public static float startDx;
    public static float startDy;
    public static float preDx;
    public static float preDy;
    public static float preDz;
    public static float newDx;
    public static float newDy;
    public static float newDz;
    public static bool draggingX;
    public static bool draggingY;

    //マウスドライブ用
    public static bool mDraging;
    public static float startMDx = 0;
    public static float startMDy = 0;
    public static float preMDx = 0;
    public static float preMDy = 0;
    public static float newMDx = 0;
    public static float newMDy = 0;
    public static float difMDx = 0;
    public static float difMDy = 0;
    public static float mDragBufferXY = 6;


    //２か所タッチ
    public static float startPx1;
    public static float startPy1;
    public static float prePx1;
    public static float prePy1;
    public static float prePz1;
    public static float newPx1;
    public static float newPy1;
    public static float newPz1;

    public static float pinchBufferX = 5;
    public static float pinchBufferY = 5;
    public static bool pinchingX;
    public static bool pinchingY;

    public static float startPx2;
    public static float startPy2;
    public static float prePx2;
    public static float prePy2;
    public static float prePz2;
    public static float newPx2;
    public static float newPy2;
    public static float newPz2;

    //２か所タッチ以外になったら、一定時間巻き戻しキャンセル
    public static float pinchBufCnt;




    public static string scene;




    /// <summary>
    /// Zeroes the three reward counters. Each setter saves on its own, so storage is flushed three
    /// times.
    /// </summary>
    public static void dayReset()
    {
        saveRewardCnt(0);
        saveHPKaihukuRewardCnt(0);
        savePPKaihukuRewardCnt(0);
    }

    public static int getBgmVolumeAsInt()
    {
        // Every accessor switches to its save group first because the group is shared state;
        // SG_COMMON holds settings and counters, SG_LEVEL_POSITION holds map data.
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        // Defaults to 0.5 when nothing is stored, which this getter reports as 50.
        float loadValue = SaveManager.secureLoadFloat("BGM_Volume", 0.5f);
        // For example, a stored 0.75 becomes 75. The int cast truncates any fraction rather than
        // rounding it.
        loadValue *= 100;
        int intValue = (int)loadValue;
        Debug.Log("loadValue " + loadValue + " intValue " + intValue);

        return intValue;

    }

    /// <summary>
    /// Returns the raw stored value, which AudioScript assigns directly to AudioSource.volume.
    /// </summary>
    public static float getBgmVolumeAsFloat()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        float loadValue = SaveManager.secureLoadFloat("BGM_Volume", 0.5f);

        return loadValue;

    }

    public static void setBgmVolume(int value)
    {
        float saveValueBefore = value;
        Debug.Log("saveValueBefore " + saveValueBefore + " intValue " + value);
        // Float division turns 75 into 0.75, the scale that getBgmVolumeAsFloat returns.
        saveValueBefore /= 100;

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("BGM_Volume", saveValueBefore);
        SaveManager.saveExec();
        Debug.Log("saveValue " + saveValueBefore + " intValue " + value);
    }

    /// <summary>
    /// Uses the same scale and default as the BGM getter, under its own key.
    /// </summary>
    public static int getSeVolumeAsInt()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        float loadValue = SaveManager.secureLoadFloat("SE_Volume", 0.5f);
        loadValue *= 100;
        int intValue = (int)loadValue;
        Debug.Log("loadValue " + loadValue + " intValue " + intValue);

        return intValue;

    }

    public static float getSeVolumeAsFloat()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        float loadValue = SaveManager.secureLoadFloat("SE_Volume", 0.5f);

        return loadValue;

    }

    /// <summary>
    /// Mirrors setBgmVolume for the effect volume key.
    /// </summary>
    public static void setSeVolume(int value)
    {

        float saveValue = value;
        saveValue /= 100;

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("SE_Volume", saveValue);
        SaveManager.saveExec();
        Debug.Log("saveValue " + saveValue + " intValue " + value);

    }


    public static string getId()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        string loadValue = SaveManager.secureLoadString("ID", string.Empty);
        return loadValue;

    }


    public static string getPlayerName()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        // Falls back to a fixed placeholder name when no name is stored.
        string loadValue = SaveManager.secureLoadString("PlayerName", "名無し");
        return loadValue;

    }



    /// <summary>
    /// The getter uses the same key spelling. The two must stay identical, or the counter reads
    /// back as the default 0.
    /// </summary>
    public static void saveHPKaihukuRewardCnt(int rewordCnt)
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave ("HPKaihukuRewordCnt", rewordCnt);
        SaveManager.saveExec();
    }

    public static int getHPKaihukuRewardCnt()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        int loadValue = SaveManager.secureLoadInt("HPKaihukuRewordCnt", 0);
        return loadValue;
    }

    public static void savePPKaihukuRewardCnt(int rewordCnt)
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("PPKaihukuRewordCnt", rewordCnt);
        SaveManager.saveExec();
    }

    public static int getPPKaihukuRewardCnt()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        int loadValue = SaveManager.secureLoadInt("PPKaihukuRewordCnt", 0);
        return loadValue;
    }

    /// <summary>
    /// Follows the same pattern for the general reward counter, which dayReset also resets.
    /// </summary>
    public static void saveRewardCnt(int rewordCnt)
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        SaveManager.secureSave("RewordCnt", rewordCnt);
        SaveManager.saveExec();
    }

    public static int getRewardCnt ()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        int loadValue = SaveManager.secureLoadInt("RewordCnt", 0);
        return loadValue;
    }

    /// <summary>
    /// These limits are fixed values and are not read from save data.
    /// </summary>
    public static int getBoukenMemberCostMax()
    {
        int max = 100;
        return max;
    }

    public static int getTaisenMemberCostMax()
    {
        int max = 50;
        return max;

    }

    public static int getItemCostMax()
    {
        int max = 40;
        return max;

    }

    /// <summary>
    /// 最後に訪れたマップをセーブする
    /// </summary>
    /// <param name="fieldName"></param>
    public static void saveLastFieldName(string fieldName)
    {
        // Map data lives in SG_LEVEL_POSITION, apart from settings in SG_COMMON, so keys must be read and
        // written under the same group.
        SaveManager.switchSaveGroup(SaveManager.SG_LEVEL_POSITION);
        SaveManager.secureSave("lastFieldName", fieldName);
        SaveManager.saveExec();
    }

    /// <summary>
    /// 最後に訪れたマップをロードする
    /// </summary>
    public static string loadLastFieldName()
    {
        SaveManager.switchSaveGroup(SaveManager.SG_LEVEL_POSITION);
        // Also caches the result in lastFieldName. When nothing was saved, a fixed default field
        // name is returned.
        lastFieldName = SaveManager.secureLoadString("lastFieldName", "Field00003");
        return lastFieldName;

    }

    /// <summary>
    /// マップの場所をセーブする
    /// </summary>
    /// <param name="fieldName"></param>
    public static void saveMapPosition (string fieldName)
    {
        // Keys are prefixed with the field name, as in "Field00003_PlayerX", so every field keeps
        // its own saved position.
        Debug.Log(fieldName + "の座標をセーブします");

        SaveManager.switchSaveGroup(SaveManager.SG_LEVEL_POSITION);
        SaveManager.secureSave(fieldName + "_PlayerX", playerX);
        SaveManager.secureSave(fieldName + "_PlayerY", playerY);
        SaveManager.secureSave(fieldName + "_PlayerZ", playerZ);
        SaveManager.secureSave(fieldName + "_Direct", playerDirect);
        SaveManager.saveExec();
    }

    /// <summary>
    /// フィールドがシーンから与えられたものではなかったときに、保存されている座標をリストアする
    /// </summary>
    /// <param name="fieldName"></param>
    /// <param name="defX"></param>
    /// <param name="defY"></param>
    /// <param name="defZ"></param>
    public static void loadMapPosition(string fieldName,float defX,float defY,float defZ)
    {
        

        // Each coordinate falls back to its own default argument independently. A field with no
        // save therefore gets (defX, defY, defZ) facing down.
        SaveManager.switchSaveGroup(SaveManager.SG_LEVEL_POSITION);
        playerX = SaveManager.secureLoadFloat(fieldName + "_PlayerX" , defX);
        playerY = SaveManager.secureLoadFloat(fieldName + "_PlayerY", defY);
        playerZ = SaveManager.secureLoadFloat(fieldName + "_PlayerZ", defZ);
        playerDirect = SaveManager.secureLoadInt(fieldName + "_Direct", DIRECT_DOWN);

    }
}
