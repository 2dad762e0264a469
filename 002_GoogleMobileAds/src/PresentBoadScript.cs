/*
 * Lets the present board close itself: closeButtonPush destroys the GameObject this component is
 * attached to.
 */
using UnityEngine;
using UnityEngine.UI;

public class PresentBoadScript : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void closeButtonPush()
    {
        Destroy(gameObject);
    }
}
