/*
 * Shows one of six prefabs loaded from Resources under School/Kokuban, named by number 1 to 6, and
 * replaces it with a different one each time it is clicked. randomCreate instantiates the prefab
 * under this object and gives it a Button whose click calls push; push destroys the current prefab
 * and calls randomCreate again. The previous index is kept so the same prefab never appears twice
 * in a row.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class SchoolKokubanScript : MonoBehaviour {

    private GameObject kokubanTextObj;

    /// <summary>
    /// Index of the prefab on screen; both indexes start at 0, which no draw returns, so the first
    /// loop always draws at least once.
    /// </summary>
    private int kokubanTextIndexName;

    private int kokubanTextIndexNameBefore;

    private const int KOKUBAN_TEXT_MAXNAME = 6;

    // Use this for initialization
    void Start () {
        randomCreate();
	}

    public void randomCreate()
    {
        while(kokubanTextIndexName == kokubanTextIndexNameBefore)
        {
            // Integer Random.Range excludes its upper bound, so the +1 gives values 1 to 6; the
            // loop redraws until the value differs from the last one shown.
            kokubanTextIndexName = UnityEngine.Random.Range(1, KOKUBAN_TEXT_MAXNAME + 1);
        }
        kokubanTextIndexNameBefore = kokubanTextIndexName;
        GameObject parentObject = this.gameObject;
        var obj = (GameObject)Resources.Load("School/Kokuban/" + kokubanTextIndexName);
        // Created at (0,130) and then parented with worldPositionStays false, so (0,130) becomes
        // its local position under this object.
        kokubanTextObj = Instantiate(obj, new Vector2(0, 130), Quaternion.identity);
        kokubanTextObj.transform.SetParent(parentObject.transform, false);
        kokubanTextObj.name = kokubanTextIndexName.ToString();

        kokubanTextObj.AddComponent<Button>();
        kokubanTextObj.GetComponent<Button>().onClick.AddListener(push);
    }
	
	// Update is called once per frame
	void Update () {
	}

    public void push()
    {
        if(kokubanTextObj != null)
        {
            Destroy(kokubanTextObj);
        }
        randomCreate();
    }
}
