using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class YesNoPopupScript : MonoBehaviour {
    public static void create(string message, UnityAction yesAct)
    {
#if DEBUG
        print("YesNoPopupScript.create()");
#endif
        GameObject Canvas = GameObject.Find("Canvas");

        GameObject obj = CommonFunc.createPrefab(GameObject.Find("Canvas"), "Popup/YesNoPopup");

        GameObject popupBG = obj.transform.Find("YesNoPopupBG").gameObject;

        Text text = popupBG.transform.Find("YesNoPopupText").GetComponent<Text>();
        text.text = message;

        GameObject yesBtn = popupBG.transform.Find("YesNoPopupYesButton").gameObject;
        yesBtn.AddComponent<Button>();
        yesBtn.GetComponent<Button>().onClick.AddListener(yesAct);
        yesBtn.GetComponent<Button>().onClick.AddListener(obj.GetComponent<YesNoPopupScript>().close);

        GameObject noBtn = popupBG.transform.Find("YesNoPopupNoButton").gameObject;
        noBtn.AddComponent<Button>();
        noBtn.GetComponent<Button>().onClick.AddListener(obj.GetComponent<YesNoPopupScript>().close);
    }

    public void close()
    {
        Destroy(this.gameObject);
    }


    public static void create(string message, UnityAction yesAct, UnityAction noAct)
    {
#if DEBUG
        print("YesNoPopupScript.create()");
#endif
        GameObject Canvas = GameObject.Find("Canvas");

        GameObject obj = CommonFunc.createPrefab(GameObject.Find("Canvas"), "Popup/YesNoPopup");

        GameObject popupBG = obj.transform.Find("YesNoPopupBG").gameObject;

        Text text = popupBG.transform.Find("YesNoPopupText").GetComponent<Text>();
        text.text = message;

        GameObject yesBtn = popupBG.transform.Find("YesNoPopupYesButton").gameObject;
        yesBtn.AddComponent<Button>();
        yesBtn.GetComponent<Button>().onClick.AddListener(yesAct);
        yesBtn.GetComponent<Button>().onClick.AddListener(obj.GetComponent<YesNoPopupScript>().close);

        GameObject noBtn = popupBG.transform.Find("YesNoPopupNoButton").gameObject;
        noBtn.AddComponent<Button>();
        noBtn.GetComponent<Button>().onClick.AddListener(noAct);
        noBtn.GetComponent<Button>().onClick.AddListener(obj.GetComponent<YesNoPopupScript>().close);
    }
}
