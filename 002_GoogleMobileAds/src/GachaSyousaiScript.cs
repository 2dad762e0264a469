/*
 * Shows a popup's title and body text and removes the popup when its close button is pressed. Its
 * creator fills titleStr and naiyouStr before Start runs, and Start then copies them into the
 * child objects named "Title" and "Naiyou".
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaSyousaiScript : MonoBehaviour
{
    public string titleStr;
    public string naiyouStr;

    public GameObject title;
    public GameObject naiyou;

    // Use this for initialization
    void Start()
    {
        // The children must be named exactly "Title" and "Naiyou", or Find returns null and the
        // next lines throw.
        title = transform.Find("Title").gameObject;
        naiyou = transform.Find("Naiyou").gameObject;

        title.GetComponent<Text>().text = titleStr;
        naiyou.GetComponent<Text>().text = naiyouStr;
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void closeButtonPush()
    {
        AudioScript.startSE_Error1();
        // Destroys the popup's whole object, including the record objects created under it.
        Destroy(gameObject);
    }
}
