/*
 * On start, loads the value under saveKey from the common save group and shows it between prefix
 * and suffix; a missing value shows only prefix and suffix.
 */
using UnityEngine;
using UnityEngine.UI;


public class LabelScript : MonoBehaviour
{

    public string saveKey;
    public Text label;
    public string prefix;
    public string suffix;

    // Use this for initialization
    void Start()
    {

        SaveManager.switchSaveGroup(SaveManager.SG_COMMON);
        string playerID = SaveManager.secureLoadString(saveKey, string.Empty);
        label.text = prefix + playerID + suffix;

    }

    // Update is called once per frame
    void Update()
    {

    }
}
