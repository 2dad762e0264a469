using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class TojiruPopupScript : MonoBehaviour {
	public static void create(string message)
	{
#if DEBUG
      print("TojiruPopupScript.create()");
#endif
      GameObject Canvas = GameObject.Find("Canvas");
      GameObject prefab = (GameObject)Resources.Load("Popup/TojiruPopup");
		//Instantiateで実体化.
		GameObject obj = Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
		//ここでinstantiateしたオブジェクトに対してCanvasを親として設定
		obj.transform.SetParent(Canvas.transform, false);

		GameObject popupBG = obj.transform.Find ("TojiruPopupBG").gameObject;

		Text text = popupBG.transform.Find ("TojiruPopupText").GetComponent<Text>();
		text.text = message;
	}

	public static void create(string message,UnityAction tojiruAction)
	{
#if DEBUG
      print("TojiruPopupScript.create()");
#endif
      GameObject Canvas = GameObject.Find ("Canvas");
      GameObject prefab = (GameObject)Resources.Load ("Popup/TojiruPopup");
        //Instantiateで実体化.
        GameObject obj = Instantiate (prefab, new Vector2 (0, 0), Quaternion.identity);
      //ここでinstantiateしたオブジェクトに対してCanvasを親として設定
      obj.transform.SetParent(Canvas.transform, false);

        GameObject popupBG = obj.transform.Find ("TojiruPopupBG").gameObject;

        Text text = popupBG.transform.Find ("TojiruPopupText").GetComponent<Text>();
        text.text = message;

        GameObject btn_tojiru = popupBG.transform.Find ("TojiruPopupButton").gameObject;
        btn_tojiru.GetComponent<Button>().onClick.AddListener(tojiruAction);
    }

    public static void createHideTojiru(string message)
    {
#if DEBUG
        print("TojiruPopupScript.createHideTojiru()");
#endif
        GameObject Canvas = GameObject.Find("Canvas");
        GameObject prefab = (GameObject)Resources.Load("Popup/TojiruPopup");
        //Instantiateで実体化.
        GameObject obj = Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
        //ここでinstantiateしたオブジェクトに対してCanvasを親として設定
        obj.transform.SetParent(Canvas.transform, false);

        GameObject popupBG = obj.transform.Find("TojiruPopupBG").gameObject;

        Text text = popupBG.transform.Find("TojiruPopupText").GetComponent<Text>();
        text.text = message;

        GameObject btn_tojiru = popupBG.transform.Find("TojiruPopupButton").gameObject;
        btn_tojiru.SetActive(false);
    }

    public static void createDBError(string message)
    {
#if DEBUG
      print("TojiruPopupScript.createDBError()");
#endif
        CommonStatus.dataBaseError = true;
        GameObject Canvas = GameObject.Find ("Canvas");
        GameObject prefab = (GameObject)Resources.Load ("Popup/DBErrorPopup");
    //Instantiateで実体化.
    GameObject obj = Instantiate (prefab, new Vector2 (0, 0), Quaternion.identity);
    //ここでinstantiateしたオブジェクトに対してCanvasを親として設定
    obj.transform.SetParent(Canvas.transform, false);

    GameObject popupBG = obj.transform.Find ("DBErrorPopupBG").gameObject;

    Text text = popupBG.transform.Find ("DBErrorPopupText").GetComponent<Text>();
        if (CommonStatus.debugMode)
        {
            message += "\n※デバッグモードのためタイトルには戻りません";
        }
        text.text = message;
    }

    public static void createRetry(string message)
    {
        CommonStatus.dataBaseError = true;
        GameObject Canvas = GameObject.Find("Canvas");
        GameObject prefab = (GameObject)Resources.Load("Popup/RetryPopup");
        //Instantiateで実体化.
        GameObject obj = Instantiate(prefab, new Vector2(0, 0), Quaternion.identity);
        //ここでinstantiateしたオブジェクトに対してCanvasを親として設定
        obj.transform.SetParent(Canvas.transform, false);

        GameObject popupBG = obj.transform.Find("RetryPopupBG").gameObject;

        Text text = popupBG.transform.Find("RetryPopupText").GetComponent<Text>();
        text.text = message;
    }

    public static void createUpdatePopup(string message)
    {
#if DEBUG
      print("TojiruPopupScript.createUpdatePopup()");
#endif
      GameObject Canvas = GameObject.Find ("Canvas");
      GameObject prefab = (GameObject)Resources.Load ("Popup/UpdatePopup");
    //Instantiateで実体化.
    GameObject obj = Instantiate (prefab, new Vector2 (0, 0), Quaternion.identity);
    //ここでinstantiateしたオブジェクトに対してCanvasを親として設定
    obj.transform.SetParent(Canvas.transform, false);
			
    GameObject popupBG = obj.transform.Find ("UpdatePopupBG").gameObject;

    Text text = popupBG.transform.Find ("UpdatePopupText").GetComponent<Text>();
    text.text = message;
  }

	public void push()
	{
		print ("push");
		Destroy (this.gameObject);

	}
    public void pushForDBError()
    {
      print("pushForDBError");
        CommonStatus.dataBaseError = false;
        Destroy(this.gameObject);
        if (CommonStatus.debugMode)
        {
            return;
        }
        print("GoInit");
        CommonStatus.charaBox = null;
        CommonStatus.itemBox = null;
        SceneChanger.goScene("Init");
    }

    public void pushRetry()
    {
    }

    public void pushUpdate()
	{
        print("pushUpdate");
        UniStoreOpener.OpenStore();
	}
}
