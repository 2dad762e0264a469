/*
 * Binds an InputField to one secure save key in the common group: Start loads the saved value, or
 * defaultValue when none exists, into the field, and saveInputFieldText validates the text and
 * saves it only when every check passes. A failed check shows a CheckError prefab at this object's
 * position instead of saving.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
public class SettingInputBoxScript : MonoBehaviour {

    public int checkType;
    public const int CHECK_TYPE_NONE = 0;
    public const int CHECK_TYPE_INT_ONLY = 1;

    public string saveKey;

    public InputField inputField;

    public string defaultValue;

    // Use this for initialization
    void Start () {

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        string tText = SaveManager.secureLoadString(saveKey, defaultValue);
        inputField.text = tText;
    }
	
	// Update is called once per frame
	void Update () {
        
    }

    public void saveInputFieldText()
    {
        bool error = false;
        string errMsg = string.Empty;

        if (inputField.text.Equals(string.Empty))
        {
            error = true;
            errMsg = "何も入力されていません";
        }



        // Checks run in order and each failure overwrites errMsg, so the last failing check's
        // message is shown: 12 letters with CHECK_TYPE_INT_ONLY report the length message, not the
        // digits one.
        switch (checkType)
        {
            case CHECK_TYPE_NONE:

                break;
            case CHECK_TYPE_INT_ONLY:

                // Matches any character that is not a digit; empty text has none, so it passes
                // here and keeps the empty-input message.
                if (System.Text.RegularExpressions.Regex.IsMatch(inputField.text, @"[^0-9]"))
                {
                    error = true;
                    errMsg = "数値を入力してください";
                }

                break;
        }

        if(inputField.text.Length > 10)
        {
            error = true;
            errMsg = "10文字以内にしてください";
        }

        if (error)
        {
            createErrorMsg(this.gameObject,errMsg);
        }
        else
        {
            SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
            SaveManager.secureSave(saveKey, inputField.text);
            SaveManager.saveExec();
        }


    }

    public void createErrorMsg(GameObject errorObject,string errMsg)
    {
        GameObject parentObject = GameObject.Find("Canvas");
        var obj = (GameObject)Resources.Load("Setting/CheckError");
        float x, y;
        x = errorObject.GetComponent<RectTransform>().position.x;
        y = errorObject.GetComponent<RectTransform>().position.y;


        GameObject obj2 =(GameObject)Instantiate(obj, new Vector2(x, y), Quaternion.identity);


        obj2.GetComponentInChildren<Text>().text = errMsg;
        // worldPositionStays true keeps the popup at the position copied from errorObject after it
        // moves under Canvas.
        obj2.transform.SetParent(parentObject.transform, true);

    }
}
