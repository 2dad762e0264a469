/*
 * Stores and loads typed values in one of ten save groups, chosen by the shared static saveGruop
 * that every save, load and commit call reads. A caller must switch to a group before using it,
 * because the group is never passed to the save or load methods. secureSave encrypts both key and
 * value and writes the text to the group's store. The load methods encrypt the key again to find
 * the entry, then decrypt the stored value. The typed overloads convert through ToString and
 * TryParse, and saveExec commits only the group currently selected.
 */
using UnityEngine;

public class SaveManager {

    /// <summary>
    /// Shared by all methods and starts at SG_COMMON. A value outside 0 to 9 matches no switch
    /// case, so saves and clears do nothing and loads return their empty or default result.
    /// </summary>
    public static int saveGruop = SG_COMMON;

    /// <summary>
    /// Each id picks exactly one Sg store in every switch below, so a new group needs a case added
    /// to all five switches.
    /// </summary>
    public const int SG_COMMON 			= 0;
    public const int SG_LEVEL_POSITION 	= 1;
    public const int SG_LEVEL_MAPPING 	= 2;
    public const int SG_LEVEL_EVENT 	= 3;
    public const int SG_BATTLE			= 4;
    public const int SG_MEMBER			= 5;
    public const int SG_CHARABOX		= 6;
    public const int SG_STORY			= 7;
	public const int SG_ITEM			= 8;
	public const int SG_COLLECT			= 9;

    /**
	 * セーブグループ切り替え
	 */
    public static void switchSaveGroup(int groupId){
        // No range check is done, and the chosen group stays in effect for every later call until
        // it is switched again.
        saveGruop = groupId;
    }

	/**
	 * セーブデータを初期化する.
	 */
	public static void clearSaveData(int groupId){
		// The clear also changes the current group, so after it returns, saves and loads go to the
		// group that was just cleared.
		switchSaveGroup(groupId);
		switch (saveGruop) {
		case SG_COMMON:
            SgCommon.Clear();
            break;
		case SG_LEVEL_POSITION:
            SgLevelPosition.Clear();
            break;
		case SG_LEVEL_MAPPING:
            SgLevelMapping.Clear();
            break;
		case SG_LEVEL_EVENT:
            SgLevelEvent.Clear();
            break;
		case SG_BATTLE:
            SgBattle.Clear();
            break;
		case SG_MEMBER:
            SgMember.Clear();
            break;
		case SG_CHARABOX:
            SgCharabox.Clear();
            break;
		case SG_STORY:
            SgStory.Clear();
            break;
		case SG_ITEM:
            SgItem.Clear();
            break;
		case SG_COLLECT:
            SgCollect.Clear();
            break;
		}
	}

    /// <summary>
    /// Only the selected group's Save is called, so a group written earlier must be selected again
    /// before its Save runs here.
    /// </summary>
    public static void saveExec(){
        switch (saveGruop) {
        case SG_COMMON:
            SgCommon.Save();
            break;
        case SG_LEVEL_POSITION:
            SgLevelPosition.Save();
            break;
        case SG_LEVEL_MAPPING:
            SgLevelMapping.Save();
            break;
        case SG_LEVEL_EVENT:
            SgLevelEvent.Save();
            break;
        case SG_BATTLE:
            SgBattle.Save();
            break;
        case SG_MEMBER:
            SgMember.Save();
            break;
        case SG_CHARABOX:
            SgCharabox.Save();
            break;
        case SG_STORY:
            SgStory.Save();
            break;
        case SG_ITEM:
            SgItem.Save();
            break;
        case SG_COLLECT:
            SgCollect.Save();
            break;
        }
    }

	public static void secureSave(string key, string value){
		// The key is stored encrypted too, so a load finds the entry only if EncryptString gives
		// the same text for the same key each time.
		string secureKey = DataFunc.Enc.EncryptString(key);
		string secureValue = DataFunc.Enc.EncryptString(value.ToString());

		switch (saveGruop) {
		case SG_COMMON:
			SgCommon.SetString(secureKey, secureValue);
			break;
		case SG_LEVEL_POSITION:
            SgLevelPosition.SetString(secureKey, secureValue);
            break;
		case SG_LEVEL_MAPPING:
            SgLevelMapping.SetString(secureKey, secureValue);
            break;
		case SG_LEVEL_EVENT:
            SgLevelEvent.SetString(secureKey, secureValue);
            break;
		case SG_BATTLE:
            SgBattle.SetString(secureKey, secureValue);
            break;
		case SG_MEMBER:
            SgMember.SetString(secureKey, secureValue);
            break;
		case SG_CHARABOX:
            SgCharabox.SetString(secureKey, secureValue);
            break;
		case SG_STORY:
            SgStory.SetString(secureKey, secureValue);
            break;
		case SG_ITEM:
            SgItem.SetString(secureKey, secureValue);
            break;
		case SG_COLLECT:
            SgCollect.SetString(secureKey, secureValue);
            break;
		}
	}

	public static string secureLoadString(string key){
		string secureKey = DataFunc.Enc.EncryptString(key);
		// Stays empty if the group id matches no case, which leads to the empty-string return
		// below.
		string val = string.Empty;

		switch (saveGruop) {
		case SG_COMMON:
			val = SgCommon.GetString (secureKey, string.Empty);
			break;
		case SG_LEVEL_POSITION:
            val = SgLevelPosition.GetString(secureKey, string.Empty);
			break;
		case SG_LEVEL_MAPPING:
            val = SgLevelMapping.GetString(secureKey, string.Empty);
			break;
		case SG_LEVEL_EVENT:
            val = SgLevelEvent.GetString(secureKey, string.Empty);
			break;
		case SG_BATTLE:
            val = SgBattle.GetString(secureKey, string.Empty);
			break;
		case SG_MEMBER:
            val = SgMember.GetString(secureKey, string.Empty);
			break;
		case SG_CHARABOX:
            val = SgCharabox.GetString(secureKey, string.Empty);
			break;
		case SG_STORY:
            val = SgStory.GetString(secureKey, string.Empty);
			break;
		case SG_ITEM:
            val = SgItem.GetString(secureKey, string.Empty);
			break;
		case SG_COLLECT:
            val = SgCollect.GetString(secureKey, string.Empty);
			break;
		}

		// A missing or empty entry is returned as empty without calling DecryptString.
		if (string.IsNullOrEmpty (val)) {
            return string.Empty;
        }

        string recVal = DataFunc.Enc.DecryptString(val);

        return recVal;
	}

    /// <summary>
    /// Same lookup as the overload above, but a missing or empty entry returns defStr as it is,
    /// without decrypting it.
    /// </summary>
    public static string secureLoadString(string key, string defStr){
		string secureKey = DataFunc.Enc.EncryptString(key);
		string val = string.Empty;

		switch (saveGruop) {
		case SG_COMMON:
			val = SgCommon.GetString (secureKey, string.Empty);
			break;
		case SG_LEVEL_POSITION:
            val = SgLevelPosition.GetString(secureKey, string.Empty);
			break;
		case SG_LEVEL_MAPPING:
            val = SgLevelMapping.GetString(secureKey, string.Empty);
			break;
		case SG_LEVEL_EVENT:
            val = SgLevelEvent.GetString(secureKey, string.Empty);
			break;
		case SG_BATTLE:
            val = SgBattle.GetString(secureKey, string.Empty);
			break;
		case SG_MEMBER:
            val = SgMember.GetString(secureKey, string.Empty);
			break;
		case SG_CHARABOX:
            val = SgCharabox.GetString(secureKey, string.Empty);
			break;
		case SG_STORY:
            val = SgStory.GetString(secureKey, string.Empty);
			break;
		case SG_ITEM:
            val = SgItem.GetString(secureKey, string.Empty);
			break;
		case SG_COLLECT:
            val = SgCollect.GetString(secureKey, string.Empty);
			break;
		}

		if (string.IsNullOrEmpty (val)) {
            return defStr;
        }

        string recVal = DataFunc.Enc.DecryptString( val );

        return recVal;
    }

    public static void secureSave(string key, int value){
        // The int is stored as decimal text, for example 42 becomes "42" before it is encrypted.
        string strVal = value.ToString();
        secureSave(key, strVal);
    }

    public static int secureLoadInt(string key){
        int defNum = 0;
        string defStrVal = defNum.ToString();
        // A missing key gives "0", which parses to 0. Stored text that fails to parse also returns
        // 0, so a bad entry cannot be told apart from a missing one.
        string strVal = secureLoadString(key, defStrVal);
        int returnVal;
        if (int.TryParse(strVal, out returnVal)) {
            return returnVal;
        }
        return defNum;
    }

    /// <summary>
    /// Example: with no entry and defult 5, the load returns "5", which parses back to 5. An entry
    /// that does not parse also returns 5.
    /// </summary>
    public static int secureLoadInt(string key, int defult){
        string defStrVal = defult.ToString();
        string strVal = secureLoadString(key, defStrVal);
        int returnVal;
        if (int.TryParse(strVal, out returnVal)) {
            return returnVal;
        }
        return defult;
    }

    public static void secureSave(string key, float value){
        // ToString and TryParse both use the current culture, so the text round-trips when the
        // culture is the same at save and at load.
        string strVal = value.ToString();
        secureSave(key, strVal);
    }

    public static float secureLoadFloat(string key){
        float defNum = 0.0f;
        string defStrVal = defNum.ToString();
        string strVal = secureLoadString(key, defStrVal);

        float returnVal;
        if (float.TryParse(strVal, out returnVal)) {
            return returnVal;
        }
        return defNum;
    }

    /// <summary>
    /// If the text fails to parse, for example because the culture changed since the save, defult
    /// is returned instead.
    /// </summary>
    public static float secureLoadFloat(string key, float defult){
        string defStrVal = defult.ToString();
        string strVal = secureLoadString(key, defStrVal);

        float returnVal;
        if (float.TryParse(strVal, out returnVal)) {
            return returnVal;
        }
        return defult;
    }

    /// <summary>
    /// Stored as decimal text, so the full long range, including negative values, round-trips
    /// through TryParse.
    /// </summary>
    public static void secureSave(string key, long value){
        string strVal = value.ToString();
        secureSave(key, strVal);
    }

    public static long secureLoadLong(string key){
        long defNum = 0;
        string defStrVal = defNum.ToString();
        string strVal = secureLoadString(key, defStrVal);
        long returnVal;
        if (long.TryParse(strVal, out returnVal)) {
            return returnVal;
        }
        return defNum;
    }

    public static long secureLoadLong(string key, long defult){
        string defStrVal = defult.ToString();
        string strVal = secureLoadString(key, defStrVal);
        long returnVal;
        if (long.TryParse(strVal, out returnVal)) {
            return returnVal;
        }
        return defult;
    }

	public static void secureSave(string key, bool value){
		// Stored as "True" or "False", which bool.TryParse accepts regardless of case.
		string strVal = value.ToString();
		secureSave(key, strVal);
	}

	public static bool secureLoadBool(string key){
		bool defValue = false;
		string defStrVal = defValue.ToString();
		// A missing entry gives "False", which parses to false. Any other text that is not a
		// boolean also returns false.
		string strVal = secureLoadString(key, defStrVal);
		bool returnVal;
		if (bool.TryParse(strVal, out returnVal)) {
			return returnVal;
		}
		return defValue;
	}

	/// <summary>
	/// Example: with no entry and defult true, "True" is loaded and parsed to true. Stored text
	/// that does not parse also returns defult.
	/// </summary>
	public static bool secureLoadBool(string key, bool defult){
		string defStrVal = defult.ToString();
		string strVal = secureLoadString(key, defStrVal);

		bool returnVal;
		if (bool.TryParse(strVal, out returnVal)) {
			return returnVal;
		}

		return defult;
	}
}
