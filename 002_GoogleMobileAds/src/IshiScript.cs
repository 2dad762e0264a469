/*
 * Shows the count of stones held, read from the item box, as "x" followed by the number.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class IshiScript : MonoBehaviour {

    public Text ishiNum;

    // Use this for initialization
    void Start () {
        updateIshiNum();
    }
    
    // Update is called once per frame
    void Update () {
    }

    public void updateIshiNum()
    {
        // With no item box loaded, the label keeps whatever text it already had.
        if (CommonStatus.itemBox != null)
        {
            Text text = transform.Find("IshiNum").GetComponent<Text>();
            text.text = "x" + CommonStatus.itemBox.getIshiNum().ToString();
        }
    }

}
